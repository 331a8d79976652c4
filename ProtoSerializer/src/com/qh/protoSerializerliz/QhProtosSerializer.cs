namespace com.qh.protoSerializerliz
{
	#pragma warning disable CS1591, CS0612, CS3021, IDE1006
	public sealed partial class QhProtosSerializer : ProtoBuf.Meta.TypeModel
	{
		private static void Write(global::soldaNia.dorlaRia.gameServer.protos.HeroInstance obj, ProtoBuf.ProtoWriter writer)
		{
			// Only the exact type is accepted. A subclass would lose its extra members silently,
			// so it throws instead.
			if(obj.GetType() != typeof(global::soldaNia.dorlaRia.gameServer.protos.HeroInstance)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::soldaNia.dorlaRia.gameServer.protos.HeroInstance), obj.GetType());
			// Zero is the implied default for every int field here, so zero values are omitted and
			// the reader leaves them as zero.
			int num = obj.id;
			if(num != (int)0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader((int)1, (ProtoBuf.WireType)0, writer);
				ProtoBuf.ProtoWriter.WriteInt32(num, writer);
			}
			num = obj.level;
			if(num != (int)0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader((int)2, (ProtoBuf.WireType)0, writer);
				ProtoBuf.ProtoWriter.WriteInt32(num, writer);
			}
			num = obj.starLevel;
			if(num != (int)0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader((int)3, (ProtoBuf.WireType)0, writer);
				ProtoBuf.ProtoWriter.WriteInt32(num, writer);
			}
			num = obj.heroClassLevel;
			if(num != (int)0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader((int)4, (ProtoBuf.WireType)0, writer);
				ProtoBuf.ProtoWriter.WriteInt32(num, writer);
			}
			num = obj.battleValue;
			if(num != (int)0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader((int)5, (ProtoBuf.WireType)0, writer);
				ProtoBuf.ProtoWriter.WriteInt32(num, writer);
			}
			var __key_20__ = obj.skillIdMaptoLevel;
			if(__key_20__ != null) {
				// Each list element is written as its own length-delimited field 6, which is
				// unpacked repetition. An empty list writes nothing, the same as null.
				foreach(var __item_20__ in __key_20__) {
					ProtoBuf.ProtoWriter.WriteFieldHeader((int)6, (ProtoBuf.WireType)2, writer);
					// StartSubItem reserves the length prefix, and EndSubItem fills it in once the
					// nested record has been written. The two calls must stay paired around the
					// nested Write.
					ProtoBuf.SubItemToken __token__item_20__ = ProtoBuf.ProtoWriter.StartSubItem(__item_20__, writer);
					Write(__item_20__, writer);
					ProtoBuf.ProtoWriter.EndSubItem(__token__item_20__, writer);
				}
			}
			var __key_20001__ = obj.attrToValue;
			if(__key_20001__ != null) {
				foreach(var __item_20001__ in __key_20001__) {
					ProtoBuf.ProtoWriter.WriteFieldHeader((int)7, (ProtoBuf.WireType)2, writer);
					ProtoBuf.SubItemToken __token__item_20001__ = ProtoBuf.ProtoWriter.StartSubItem(__item_20001__, writer);
					Write(__item_20001__, writer);
					ProtoBuf.ProtoWriter.EndSubItem(__token__item_20001__, writer);
				}
			}
			var __key_80__ = obj.soliderInstance;
			if(__key_80__ != null) {
				ProtoBuf.ProtoWriter.WriteFieldHeader((int)8, (ProtoBuf.WireType)2, writer);
				ProtoBuf.SubItemToken __token_soliderInstance = ProtoBuf.ProtoWriter.StartSubItem(__key_80__, writer);
				Write(__key_80__, writer);
				ProtoBuf.ProtoWriter.EndSubItem(__token_soliderInstance, writer);
			}
			num = obj.loc;
			if(num != (int)0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader((int)9, (ProtoBuf.WireType)0, writer);
				ProtoBuf.ProtoWriter.WriteInt32(num, writer);
			}
			num = obj.activeYokeCount;
			if(num != (int)0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader((int)10, (ProtoBuf.WireType)0, writer);
				ProtoBuf.ProtoWriter.WriteInt32(num, writer);
			}
			// Fields read earlier under unknown numbers are written back after the known ones, so
			// data from a newer schema survives a read-write round trip.
			ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}
		private static global::soldaNia.dorlaRia.gameServer.protos.HeroInstance Read(global::soldaNia.dorlaRia.gameServer.protos.HeroInstance obj, ProtoBuf.ProtoReader reader)
		{
			int num;
			// A field header of zero or less marks the end of this record or sub-item, which ends
			// the loop.
			while((num = reader.ReadFieldHeader()) > 0) {
				switch(num) {
				case (int)1:
					// The object is created lazily on the first field. NoteObject registers it
					// with the reader before any nested reads, which reference tracking in the
					// reader relies on.
					if(obj == null) {
						global::soldaNia.dorlaRia.gameServer.protos.HeroInstance tmp = new global::soldaNia.dorlaRia.gameServer.protos.HeroInstance();
						ProtoBuf.ProtoReader.NoteObject(tmp, reader);
						obj = tmp;
					}
					obj.id = reader.ReadInt32();
					break;
				case (int)2:
					if(obj == null) {
						global::soldaNia.dorlaRia.gameServer.protos.HeroInstance tmp = new global::soldaNia.dorlaRia.gameServer.protos.HeroInstance();
						ProtoBuf.ProtoReader.NoteObject(tmp, reader);
						obj = tmp;
					}
					obj.level = reader.ReadInt32();
					break;
				case (int)3:
					if(obj == null) {
						global::soldaNia.dorlaRia.gameServer.protos.HeroInstance tmp = new global::soldaNia.dorlaRia.gameServer.protos.HeroInstance();
						ProtoBuf.ProtoReader.NoteObject(tmp, reader);
						obj = tmp;
					}
					obj.starLevel = reader.ReadInt32();
					break;
				case (int)4:
					if(obj == null) {
						global::soldaNia.dorlaRia.gameServer.protos.HeroInstance tmp = new global::soldaNia.dorlaRia.gameServer.protos.HeroInstance();
						ProtoBuf.ProtoReader.NoteObject(tmp, reader);
						obj = tmp;
					}
					obj.heroClassLevel = reader.ReadInt32();
					break;
				case (int)5:
					if(obj == null) {
						global::soldaNia.dorlaRia.gameServer.protos.HeroInstance tmp = new global::soldaNia.dorlaRia.gameServer.protos.HeroInstance();
						ProtoBuf.ProtoReader.NoteObject(tmp, reader);
						obj = tmp;
					}
					obj.battleValue = reader.ReadInt32();
					break;
				case (int)6:
					if(obj == null) {
						global::soldaNia.dorlaRia.gameServer.protos.HeroInstance tmp = new global::soldaNia.dorlaRia.gameServer.protos.HeroInstance();
						ProtoBuf.ProtoReader.NoteObject(tmp, reader);
						obj = tmp;
					}
					var __val_skillIdMaptoLevel__ = obj.skillIdMaptoLevel;
					if(__val_skillIdMaptoLevel__ == null) __val_skillIdMaptoLevel__ = new System.Collections.Generic.List<global::soldaNia.dorlaRia.gameServer.protos.SkillIdMaptoLevel>();
					// The current field number is captured so that the loop continues only while
					// the same repeated field follows.
					int field = reader.FieldNumber;
					// Consecutive repeats of field 6 are consumed in this loop. TryReadFieldHeader
					// advances only when the next header has the same number, so an interleaved
					// field returns to the outer switch, and a later field 6 re-enters this case.
					do {
						var __item__val_skillIdMaptoLevel__ = __val_skillIdMaptoLevel__;
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
						// A null seed makes the nested Read create a fresh SkillIdMaptoLevel for
						// each element, so elements are never merged into one another.
						var __subitem__val_skillIdMaptoLevel__ = Read((global::soldaNia.dorlaRia.gameServer.protos.SkillIdMaptoLevel)null, reader);
						ProtoBuf.ProtoReader.EndSubItem(token, reader);
						__item__val_skillIdMaptoLevel__.Add(__subitem__val_skillIdMaptoLevel__);
					} while (reader.TryReadFieldHeader(field));
					break;
				case (int)7:
					if(obj == null) {
						global::soldaNia.dorlaRia.gameServer.protos.HeroInstance tmp = new global::soldaNia.dorlaRia.gameServer.protos.HeroInstance();
						ProtoBuf.ProtoReader.NoteObject(tmp, reader);
						obj = tmp;
					}
					var __val_attrToValue__ = obj.attrToValue;
					if(__val_attrToValue__ == null) __val_attrToValue__ = new System.Collections.Generic.List<global::soldaNia.dorlaRia.gameServer.protos.HeroAttrType>();
					field = reader.FieldNumber;
					do {
						var __item__val_attrToValue__ = __val_attrToValue__;
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
						var __subitem__val_attrToValue__ = Read((global::soldaNia.dorlaRia.gameServer.protos.HeroAttrType)null, reader);
						ProtoBuf.ProtoReader.EndSubItem(token, reader);
						__item__val_attrToValue__.Add(__subitem__val_attrToValue__);
					} while (reader.TryReadFieldHeader(field));
					break;
				case (int)8:
					{
						if(obj == null) {
							global::soldaNia.dorlaRia.gameServer.protos.HeroInstance tmp = new global::soldaNia.dorlaRia.gameServer.protos.HeroInstance();
							ProtoBuf.ProtoReader.NoteObject(tmp, reader);
							obj = tmp;
						}
						var __key__val_soliderInstance__ = obj.soliderInstance;
						ProtoBuf.SubItemToken token_soliderInstance = ProtoBuf.ProtoReader.StartSubItem(reader);
						// The existing sub-object is passed in, so its fields are merged with the
						// incoming ones rather than replaced. If it is null, Read creates a new
						// one.
						var __tmp_val_soliderInstance__ = Read(__key__val_soliderInstance__, reader);
						ProtoBuf.ProtoReader.EndSubItem(token_soliderInstance, reader);
						var __val_soliderInstance__ = __tmp_val_soliderInstance__;
						// Read always returns a non-null object, so this assignment stores the
						// merged or newly created instance.
						if(__val_soliderInstance__ != null) obj.soliderInstance = __val_soliderInstance__;
						break;
					}
				case (int)9:
					if(obj == null) {
						global::soldaNia.dorlaRia.gameServer.protos.HeroInstance tmp = new global::soldaNia.dorlaRia.gameServer.protos.HeroInstance();
						ProtoBuf.ProtoReader.NoteObject(tmp, reader);
						obj = tmp;
					}
					obj.loc = reader.ReadInt32();
					break;
				case (int)10:
					if(obj == null) {
						global::soldaNia.dorlaRia.gameServer.protos.HeroInstance tmp = new global::soldaNia.dorlaRia.gameServer.protos.HeroInstance();
						ProtoBuf.ProtoReader.NoteObject(tmp, reader);
						obj = tmp;
					}
					obj.activeYokeCount = reader.ReadInt32();
					break;
				// Unknown field numbers are stored as extension data on obj rather than skipped,
				// which is what lets Write emit them again.
				default:
					if(obj == null) {
						global::soldaNia.dorlaRia.gameServer.protos.HeroInstance tmp = new global::soldaNia.dorlaRia.gameServer.protos.HeroInstance();
						ProtoBuf.ProtoReader.NoteObject(tmp, reader);
						obj = tmp;
					}
					reader.AppendExtensionData(obj);
					break;
				}
			}
			// An empty record (no fields at all) still yields a new default instance, so callers
			// never receive null.
			if(obj == null) {
				global::soldaNia.dorlaRia.gameServer.protos.HeroInstance tmp = new global::soldaNia.dorlaRia.gameServer.protos.HeroInstance();
				ProtoBuf.ProtoReader.NoteObject(tmp, reader);
				obj = tmp;
			}
			return obj;
		}
		private static void Write(global::soldaNia.dorlaRia.gameServer.protos.In_BattleScriptCreateRequest obj, ProtoBuf.ProtoWriter writer)
		{
			if(obj.GetType() != typeof(global::soldaNia.dorlaRia.gameServer.protos.In_BattleScriptCreateRequest)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::soldaNia.dorlaRia.gameServer.protos.In_BattleScriptCreateRequest), obj.GetType());
			int num = obj.sceneId;
			if(num != (int)0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader((int)1, (ProtoBuf.WireType)0, writer);
				ProtoBuf.ProtoWriter.WriteInt32(num, writer);
			}
			var __key_2__ = obj.finalTeam_Last_winner;
			if(__key_2__ != null) {
				ProtoBuf.ProtoWriter.WriteFieldHeader((int)2, (ProtoBuf.WireType)2, writer);
				ProtoBuf.SubItemToken __token_finalTeam_Last_winner = ProtoBuf.ProtoWriter.StartSubItem(__key_2__, writer);
				Write(__key_2__, writer);
				ProtoBuf.ProtoWriter.EndSubItem(__token_finalTeam_Last_winner, writer);
			}
			var __val_3__ = obj.battleSide_Last_winner;
			// NONE (the contract's default) is never written, so a reader that sees no
			// field 3 keeps whatever value the object already holds. BS_SELF, BS_ENEMY and
			// BS_QUIT reach the wire, as 1 to 3.
			if (__val_3__ != global::soldaNia.dorlaRia.gameServer.protos.BATTLE_SIDE.NONE) {
				ProtoBuf.ProtoWriter.WriteFieldHeader((int)3, (ProtoBuf.WireType)0, writer);
				switch (__val_3__) {
					case global::soldaNia.dorlaRia.gameServer.protos.BATTLE_SIDE.BS_SELF:
						ProtoBuf.ProtoWriter.WriteInt32((int)1, writer);
						break;
					case global::soldaNia.dorlaRia.gameServer.protos.BATTLE_SIDE.BS_ENEMY:
						ProtoBuf.ProtoWriter.WriteInt32((int)2, writer);
						break;
					case global::soldaNia.dorlaRia.gameServer.protos.BATTLE_SIDE.BS_QUIT:
						ProtoBuf.ProtoWriter.WriteInt32((int)3, writer);
						break;
					default:
						// Any BATTLE_SIDE value outside the three named members throws here rather
						// than writing a number the reader would reject.
						ProtoBuf.ProtoWriter.ThrowEnumException(writer, __val_3__);
						break;
				}
			}
			var __key__val_heroInstance_attack = obj.heroInstance_Attack;
			if(__key__val_heroInstance_attack != null) {
				foreach(var __item__val_heroInstance_attack in __key__val_heroInstance_attack) {
					ProtoBuf.ProtoWriter.WriteFieldHeader((int)4, (ProtoBuf.WireType)2, writer);
					ProtoBuf.SubItemToken __token__item__val_heroInstance_attack = ProtoBuf.ProtoWriter.StartSubItem(__item__val_heroInstance_attack, writer);
					Write(__item__val_heroInstance_attack, writer);
					ProtoBuf.ProtoWriter.EndSubItem(__token__item__val_heroInstance_attack, writer);
				}
			}
			var __key__val_heroInstance_defend = obj.heroInstance_Defend;
			if(__key__val_heroInstance_defend != null) {
				foreach(var __item__val_heroInstance_defend in __key__val_heroInstance_defend) {
					ProtoBuf.ProtoWriter.WriteFieldHeader((int)5, (ProtoBuf.WireType)2, writer);
					ProtoBuf.SubItemToken __token__item__val_heroInstance_defend = ProtoBuf.ProtoWriter.StartSubItem(__item__val_heroInstance_defend, writer);
					Write(__item__val_heroInstance_defend, writer);
					ProtoBuf.ProtoWriter.EndSubItem(__token__item__val_heroInstance_defend, writer);
				}
			}
			var __key__val_extendField = obj.extendField;
			if(__key__val_extendField != null) {
				ProtoBuf.ProtoWriter.WriteFieldHeader((int)6, (ProtoBuf.WireType)2, writer);
				// extendField is written as a raw length-prefixed byte field. A null array writes
				// nothing, while an empty array still writes a zero-length field.
				ProtoBuf.ProtoWriter.WriteBytes(__key__val_extendField, writer);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}
		private static global::soldaNia.dorlaRia.gameServer.protos.In_BattleScriptCreateRequest Read(global::soldaNia.dorlaRia.gameServer.protos.In_BattleScriptCreateRequest obj, ProtoBuf.ProtoReader reader)
		{
			int num;
			while((num = reader.ReadFieldHeader()) > 0) {
				switch(num) {
				case (int)1:
					if(obj == null) {
						global::soldaNia.dorlaRia.gameServer.protos.In_BattleScriptCreateRequest tmp = new global::soldaNia.dorlaRia.gameServer.protos.In_BattleScriptCreateRequest();
						ProtoBuf.ProtoReader.NoteObject(tmp, reader);
						obj = tmp;
					}
					obj.sceneId = reader.ReadInt32();
					break;
				case (int)2:
					{
						if(obj == null) {
							global::soldaNia.dorlaRia.gameServer.protos.In_BattleScriptCreateRequest tmp = new global::soldaNia.dorlaRia.gameServer.protos.In_BattleScriptCreateRequest();
							ProtoBuf.ProtoReader.NoteObject(tmp, reader);
							obj = tmp;
						}
						var __key_val_finalTeam_Last_winner__ = obj.finalTeam_Last_winner;
						ProtoBuf.SubItemToken token_finalTeam_Last_winner = ProtoBuf.ProtoReader.StartSubItem(reader);
						// Same merge rule as soliderInstance: an existing finalTeam_Last_winner is
						// updated in place with the fields present in the stream.
						var __tmp_finalTeam_Last_winner = Read(__key_val_finalTeam_Last_winner__, reader);
						ProtoBuf.ProtoReader.EndSubItem(token_finalTeam_Last_winner, reader);
						var __val_finalTeam_Last_winner__ = __tmp_finalTeam_Last_winner;
						if(__val_finalTeam_Last_winner__ != null) obj.finalTeam_Last_winner = __val_finalTeam_Last_winner__;
						break;
					}
				case (int)3:
					if(obj == null) {
						global::soldaNia.dorlaRia.gameServer.protos.In_BattleScriptCreateRequest tmp = new global::soldaNia.dorlaRia.gameServer.protos.In_BattleScriptCreateRequest();
						ProtoBuf.ProtoReader.NoteObject(tmp, reader);
						obj = tmp;
					}
					var __tmp_battleSide_Last_winner__ = obj.battleSide_Last_winner;
					var __current_battleSide_Last_winner__ = reader.ReadInt32();
					// Wire numbers map to members by explicit cases, not by casting. Renumbering
					// the enum therefore does not change the encoding, but a new member needs a
					// case both here and in Write.
					switch (__current_battleSide_Last_winner__) {
						case (int)1:
							__tmp_battleSide_Last_winner__ = global::soldaNia.dorlaRia.gameServer.protos.BATTLE_SIDE.BS_SELF;
							break;
						case (int)2:
							__tmp_battleSide_Last_winner__ = global::soldaNia.dorlaRia.gameServer.protos.BATTLE_SIDE.BS_ENEMY;
							break;
						case (int)3:
							__tmp_battleSide_Last_winner__ = global::soldaNia.dorlaRia.gameServer.protos.BATTLE_SIDE.BS_QUIT;
							break;
						default:
							// Unknown numbers throw instead of being kept as extension data, so a
							// peer that sends a newer side value fails the whole message.
							reader.ThrowEnumException(typeof(global::soldaNia.dorlaRia.gameServer.protos.BATTLE_SIDE), __current_battleSide_Last_winner__);
							break;
					}
					var __val_battleSide_Last_winner__ = __tmp_battleSide_Last_winner__;
					obj.battleSide_Last_winner = __val_battleSide_Last_winner__;
					break;
				case (int)4:
					if(obj == null) {
						global::soldaNia.dorlaRia.gameServer.protos.In_BattleScriptCreateRequest tmp = new global::soldaNia.dorlaRia.gameServer.protos.In_BattleScriptCreateRequest();
						ProtoBuf.ProtoReader.NoteObject(tmp, reader);
						obj = tmp;
					}
					var __val_heroInstance_attack__ = obj.heroInstance_Attack;
					if(__val_heroInstance_attack__ == null) __val_heroInstance_attack__ = new System.Collections.Generic.List<global::soldaNia.dorlaRia.gameServer.protos.HeroInstance>();
					int field = reader.FieldNumber;
					do {
						var __item__val_heroInstance_attack__ = __val_heroInstance_attack__;
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
						// Each attacker is decoded into a new HeroInstance with the same rules as
						// a top-level hero record, including preserving its unknown fields.
						var __subitem__val_heroInstance_attack__ = Read((global::soldaNia.dorlaRia.gameServer.protos.HeroInstance)null, reader);
						ProtoBuf.ProtoReader.EndSubItem(token, reader);
						__item__val_heroInstance_attack__.Add(__subitem__val_heroInstance_attack__);
					} while (reader.TryReadFieldHeader(field));
					break;
				case (int)5:
					if(obj == null) {
						global::soldaNia.dorlaRia.gameServer.protos.In_BattleScriptCreateRequest tmp = new global::soldaNia.dorlaRia.gameServer.protos.In_BattleScriptCreateRequest();
						ProtoBuf.ProtoReader.NoteObject(tmp, reader);
						obj = tmp;
					}
					var __val_heroInstance_defend__ = obj.heroInstance_Defend;
					if(__val_heroInstance_defend__ == null) __val_heroInstance_defend__ = new System.Collections.Generic.List<global::soldaNia.dorlaRia.gameServer.protos.HeroInstance>();
					field = reader.FieldNumber;
					do {
						var __item__val_heroInstance_defend__ = __val_heroInstance_defend__;
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
						var __subitem__val_heroInstance_defend__ = Read((global::soldaNia.dorlaRia.gameServer.protos.HeroInstance)null, reader);
						ProtoBuf.ProtoReader.EndSubItem(token, reader);
						__item__val_heroInstance_defend__.Add(__subitem__val_heroInstance_defend__);
					} while (reader.TryReadFieldHeader(field));
					break;
				case (int)6:
					if(obj == null) {
						global::soldaNia.dorlaRia.gameServer.protos.In_BattleScriptCreateRequest tmp = new global::soldaNia.dorlaRia.gameServer.protos.In_BattleScriptCreateRequest();
						ProtoBuf.ProtoReader.NoteObject(tmp, reader);
						obj = tmp;
					}
					// AppendBytes joins these bytes onto any bytes already held, so a repeated
					// field 6 concatenates rather than overwrites.
					var __val_extendField__ = ProtoBuf.ProtoReader.AppendBytes(obj.extendField, reader);
					if(__val_extendField__ != null) obj.extendField = __val_extendField__;
					break;
				default:
					if(obj == null) {
						global::soldaNia.dorlaRia.gameServer.protos.In_BattleScriptCreateRequest tmp = new global::soldaNia.dorlaRia.gameServer.protos.In_BattleScriptCreateRequest();
						ProtoBuf.ProtoReader.NoteObject(tmp, reader);
						obj = tmp;
					}
					reader.AppendExtensionData(obj);
					break;
				}
			}
			if(obj == null) {
				global::soldaNia.dorlaRia.gameServer.protos.In_BattleScriptCreateRequest tmp = new global::soldaNia.dorlaRia.gameServer.protos.In_BattleScriptCreateRequest();
				ProtoBuf.ProtoReader.NoteObject(tmp, reader);
				obj = tmp;
			}
			return obj;
		}
		private static void Write(global::soldaNia.dorlaRia.gameServer.protos.In_BattleScriptCreateResponse obj, ProtoBuf.ProtoWriter writer)
		{
			if(obj.GetType() != typeof(global::soldaNia.dorlaRia.gameServer.protos.In_BattleScriptCreateResponse)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::soldaNia.dorlaRia.gameServer.protos.In_BattleScriptCreateResponse), obj.GetType());
			var __key_1__ = obj.cm_BEX_Data;
			if(__key_1__ != null) {
				ProtoBuf.ProtoWriter.WriteFieldHeader((int)1, (ProtoBuf.WireType)2, writer);
				ProtoBuf.SubItemToken __token_cm_BEX_Data = ProtoBuf.ProtoWriter.StartSubItem(__key_1__, writer);
				// The nested cm_BEX_Data is framed as a length-delimited sub-message, so its own
				// Write must not add an outer length.
				Write(__key_1__, writer);
				ProtoBuf.ProtoWriter.EndSubItem(__token_cm_BEX_Data, writer);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}
		private static global::soldaNia.dorlaRia.gameServer.protos.In_BattleScriptCreateResponse Read(global::soldaNia.dorlaRia.gameServer.protos.In_BattleScriptCreateResponse obj, ProtoBuf.ProtoReader reader)
		{
			int num;
			while((num = reader.ReadFieldHeader()) > 0) {
				switch(num) {
				case (int)1:
					{
						if(obj == null) {
							global::soldaNia.dorlaRia.gameServer.protos.In_BattleScriptCreateResponse tmp = new global::soldaNia.dorlaRia.gameServer.protos.In_BattleScriptCreateResponse();
							ProtoBuf.ProtoReader.NoteObject(tmp, reader);
							obj = tmp;
						}
						var __key_val_cm_BEX_Data__ = obj.cm_BEX_Data;
						ProtoBuf.SubItemToken token_cm_BEX_Data = ProtoBuf.ProtoReader.StartSubItem(reader);
						var __tmp_cm_BEX_Data = Read(__key_val_cm_BEX_Data__, reader);
						ProtoBuf.ProtoReader.EndSubItem(token_cm_BEX_Data, reader);
						var __val_cm_BEX_Data__ = __tmp_cm_BEX_Data;
						if(__val_cm_BEX_Data__ != null) obj.cm_BEX_Data = __val_cm_BEX_Data__;
						break;
					}
				default:
					if(obj == null) {
						global::soldaNia.dorlaRia.gameServer.protos.In_BattleScriptCreateResponse tmp = new global::soldaNia.dorlaRia.gameServer.protos.In_BattleScriptCreateResponse();
						ProtoBuf.ProtoReader.NoteObject(tmp, reader);
						obj = tmp;
					}
					reader.AppendExtensionData(obj);
					break;
				}
			}
			if(obj == null) {
				global::soldaNia.dorlaRia.gameServer.protos.In_BattleScriptCreateResponse tmp = new global::soldaNia.dorlaRia.gameServer.protos.In_BattleScriptCreateResponse();
				ProtoBuf.ProtoReader.NoteObject(tmp, reader);
				obj = tmp;
			}
			return obj;
		}
		private static void Write(global::soldaNia.dorlaRia.gameServer.protos.MarqueeData obj, ProtoBuf.ProtoWriter writer)
		{
			if(obj.GetType() != typeof(global::soldaNia.dorlaRia.gameServer.protos.MarqueeData)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::soldaNia.dorlaRia.gameServer.protos.MarqueeData), obj.GetType());
			var __key_1__ = obj.type;
			// The header for field 1 is written before the switch and without any default check,
			// so every MarqueeData carries its type, even USER. An undefined enum value throws
			// after the header has already been written.
			ProtoBuf.ProtoWriter.WriteFieldHeader((int)1, (ProtoBuf.WireType)0, writer);
			switch (__key_1__) {
				case global::soldaNia.dorlaRia.gameServer.protos.MarqueeData.Type.USER:
					ProtoBuf.ProtoWriter.WriteInt32((int)1, writer);
					break;
				case global::soldaNia.dorlaRia.gameServer.protos.MarqueeData.Type.SYSTEM:
					ProtoBuf.ProtoWriter.WriteInt32((int)2, writer);
					break;
				case global::soldaNia.dorlaRia.gameServer.protos.MarqueeData.Type.GM:
					ProtoBuf.ProtoWriter.WriteInt32((int)3, writer);
					break;
				default:
					ProtoBuf.ProtoWriter.ThrowEnumException(writer, __key_1__);
					break;
			}
			var __key_20__ = obj.content;
			if(__key_20__ != null) {
				ProtoBuf.ProtoWriter.WriteFieldHeader((int)2, (ProtoBuf.WireType)2, writer);
				ProtoBuf.ProtoWriter.WriteBytes(__key_20__, writer);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}
		private static global::soldaNia.dorlaRia.gameServer.protos.MarqueeData Read(global::soldaNia.dorlaRia.gameServer.protos.MarqueeData obj, ProtoBuf.ProtoReader reader)
		{
			int num;
			while((num = reader.ReadFieldHeader()) > 0) {
				switch(num) {
				case (int)1:
					if(obj == null) {
						global::soldaNia.dorlaRia.gameServer.protos.MarqueeData tmp = new global::soldaNia.dorlaRia.gameServer.protos.MarqueeData();
						ProtoBuf.ProtoReader.NoteObject(tmp, reader);
						obj = tmp;
					}
					var __tmp_type__ = obj.type;
					var __current_type__ = reader.ReadInt32();
					switch (__current_type__) {
						case (int)1:
							__tmp_type__ = global::soldaNia.dorlaRia.gameServer.protos.MarqueeData.Type.USER;
							break;
						case (int)2:
							__tmp_type__ = global::soldaNia.dorlaRia.gameServer.protos.MarqueeData.Type.SYSTEM;
							break;
						case (int)3:
							__tmp_type__ = global::soldaNia.dorlaRia.gameServer.protos.MarqueeData.Type.GM;
							break;
						default:
							reader.ThrowEnumException(typeof(global::soldaNia.dorlaRia.gameServer.protos.MarqueeData.Type), __current_type__);
							break;
					}
					var __val_type__ = __tmp_type__;
					obj.type = __val_type__;
					break;
				case (int)2:
					if(obj == null) {
						global::soldaNia.dorlaRia.gameServer.protos.MarqueeData tmp = new global::soldaNia.dorlaRia.gameServer.protos.MarqueeData();
						ProtoBuf.ProtoReader.NoteObject(tmp, reader);
						obj = tmp;
					}
					// As with extendField, repeated content fields are concatenated onto the
					// existing array.
					var __val_content__ = ProtoBuf.ProtoReader.AppendBytes(obj.content, reader);
					if(__val_content__ != null) obj.content = __val_content__;
					break;
				default:
					if(obj == null) {
						global::soldaNia.dorlaRia.gameServer.protos.MarqueeData tmp = new global::soldaNia.dorlaRia.gameServer.protos.MarqueeData();
						ProtoBuf.ProtoReader.NoteObject(tmp, reader);
						obj = tmp;
					}
					reader.AppendExtensionData(obj);
					break;
				}
			}
			if(obj == null) {
				global::soldaNia.dorlaRia.gameServer.protos.MarqueeData tmp = new global::soldaNia.dorlaRia.gameServer.protos.MarqueeData();
				ProtoBuf.ProtoReader.NoteObject(tmp, reader);
				obj = tmp;
			}
			return obj;
		}
		/// <summary>
		/// This writes a bare Type value as if it were field 1 of a wrapper. The numbers 1 to 3
		/// must stay in step with the switch inside MarqueeData Write.
		/// </summary>
		private static void Write(global::soldaNia.dorlaRia.gameServer.protos.MarqueeData.Type obj, ProtoBuf.ProtoWriter writer)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader((int)1, (ProtoBuf.WireType)0, writer);
			switch (obj) {
				case global::soldaNia.dorlaRia.gameServer.protos.MarqueeData.Type.USER:
					ProtoBuf.ProtoWriter.WriteInt32((int)1, writer);
					break;
				case global::soldaNia.dorlaRia.gameServer.protos.MarqueeData.Type.SYSTEM:
					ProtoBuf.ProtoWriter.WriteInt32((int)2, writer);
					break;
				case global::soldaNia.dorlaRia.gameServer.protos.MarqueeData.Type.GM:
					ProtoBuf.ProtoWriter.WriteInt32((int)3, writer);
					break;
				default:
					ProtoBuf.ProtoWriter.ThrowEnumException(writer, obj);
					break;
			}
		}
		private static global::soldaNia.dorlaRia.gameServer.protos.MarqueeData.Type Read(global::soldaNia.dorlaRia.gameServer.protos.MarqueeData.Type obj, ProtoBuf.ProtoReader reader)
		{
			// USER is the fallback result, but every unmatched number throws first, so USER is
			// returned only when 1 is read.
			var __result__ = global::soldaNia.dorlaRia.gameServer.protos.MarqueeData.Type.USER;
			var __value__ = reader.ReadInt32();
			switch (__value__) {
				case (int)1:
					__result__ = global::soldaNia.dorlaRia.gameServer.protos.MarqueeData.Type.USER;
					break;
				case (int)2:
					__result__ = global::soldaNia.dorlaRia.gameServer.protos.MarqueeData.Type.SYSTEM;
					break;
				case (int)3:
					__result__ = global::soldaNia.dorlaRia.gameServer.protos.MarqueeData.Type.GM;
					break;
				default:
					reader.ThrowEnumException(typeof(global::soldaNia.dorlaRia.gameServer.protos.MarqueeData.Type), __value__);
					break;
			}
			return __result__;
		}
		private static void Write(global::soldaNia.dorlaRia.gameServer.protos.ProtoCodes obj, ProtoBuf.ProtoWriter writer)
		{
			if(obj.GetType() != typeof(global::soldaNia.dorlaRia.gameServer.protos.ProtoCodes)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::soldaNia.dorlaRia.gameServer.protos.ProtoCodes), obj.GetType());
			// ProtoCodes has no known fields, so its encoding consists only of whatever extension
			// data it picked up when read.
			ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}
		private static global::soldaNia.dorlaRia.gameServer.protos.ProtoCodes Read(global::soldaNia.dorlaRia.gameServer.protos.ProtoCodes obj, ProtoBuf.ProtoReader reader)
		{
			int num;
			while((num = reader.ReadFieldHeader()) > 0) {
				switch(num) {
				// Every field of ProtoCodes goes to extension data. The record acts as an opaque
				// holder that round-trips unchanged.
				default:
					if(obj == null) {
						global::soldaNia.dorlaRia.gameServer.protos.ProtoCodes tmp = new global::soldaNia.dorlaRia.gameServer.protos.ProtoCodes();
						ProtoBuf.ProtoReader.NoteObject(tmp, reader);
						obj = tmp;
					}
					reader.AppendExtensionData(obj);
					break;
				}
			}
			// An empty ProtoCodes stream still produces an instance, which keeps Read non-null in
			// the same way as the other types.
			if(obj == null) {
				global::soldaNia.dorlaRia.gameServer.protos.ProtoCodes tmp = new global::soldaNia.dorlaRia.gameServer.protos.ProtoCodes();
				ProtoBuf.ProtoReader.NoteObject(tmp, reader);
				obj = tmp;
			}
			return obj;
		}
	}
	#pragma warning restore CS1591, CS0612, CS3021, IDE1006
}
