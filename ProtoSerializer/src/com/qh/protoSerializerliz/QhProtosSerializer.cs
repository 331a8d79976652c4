/*
 * Encodes and decodes several game-server message types with protobuf-net's ProtoWriter and
 * ProtoReader, one static Write/Read pair per type. Each Write checks for the exact type and emits
 * each field that holds a non-default value as a tag plus payload. It brackets nested messages
 * with StartSubItem/EndSubItem and recurses into the matching Write overload, then replays any
 * stored unknown fields. Each Read loops over field headers until the current message or sub-item
 * ends, creates its object on the first field and dispatches by field number, so the
 * In_BattleScriptCreateRequest reader drives the HeroInstance reader for its lists. Enums are
 * mapped to wire numbers 1 to 3 by explicit switches in both directions, and any other value
 * throws.
 */
namespace com.qh.protoSerializerliz
{
	#pragma warning disable CS1591, CS0612, CS3021, IDE1006
	public sealed partial class QhProtosSerializer : ProtoBuf.Meta.TypeModel
	{
		/// <summary>
		/// Writes fields 1 to 10 of a HeroInstance in ascending field order. obj must not be null,
		/// because obj.GetType() is evaluated first; the nested callers in this class only call it
		/// after their own null check. Int fields equal to zero are skipped entirely, so a reader
		/// sees them as absent and keeps whatever value its object already holds.
		/// </summary>
		private static void Write(global::soldaNia.dorlaRia.gameServer.protos.HeroInstance obj, ProtoBuf.ProtoWriter writer)
		{
			// Exact-type check: an instance of a subclass throws here instead of being written
			// under HeroInstance's field layout.
			if(obj.GetType() != typeof(global::soldaNia.dorlaRia.gameServer.protos.HeroInstance)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::soldaNia.dorlaRia.gameServer.protos.HeroInstance), obj.GetType());
			int num = obj.id;
			if(num != 0) {
				// A tag is (field << 3) | wire type, so field 1 with Variant (0) is the single
				// byte 8, and an id of 5 goes out as the bytes 08 05. A negative int is written as
				// a ten-byte varint, as protobuf's int32 encoding requires.
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(num, writer);
			}
			num = obj.level;
			if(num != 0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(num, writer);
			}
			num = obj.starLevel;
			if(num != 0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(num, writer);
			}
			num = obj.heroClassLevel;
			if(num != 0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(num, writer);
			}
			num = obj.battleValue;
			if(num != 0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(num, writer);
			}
			var skillIdMaptoLevel = obj.skillIdMaptoLevel;
			if(skillIdMaptoLevel != null) {
				foreach(var item in skillIdMaptoLevel) {
					// One header per element, not one packed block: field 6 with the
					// length-delimited String wire type (2) gives tag byte 50, so a three-element
					// list yields three separate field 6 entries. Both a null list and an empty
					// list write nothing.
					ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer);
					// StartSubItem and EndSubItem must pair around the nested Write; the token
					// lets the writer place the length prefix in front of the nested bytes.
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
					Write(item, writer);
					ProtoBuf.ProtoWriter.EndSubItem(token, writer);
				}
			}
			var attrToValue = obj.attrToValue;
			if(attrToValue != null) {
				foreach(var item in attrToValue) {
					ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, writer);
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
					Write(item, writer);
					ProtoBuf.ProtoWriter.EndSubItem(token, writer);
				}
			}
			// A single nested message, written only when non-null; otherwise field 8 is absent and
			// a reader leaves its own soliderInstance as it was.
			var soliderInstance = obj.soliderInstance;
			if(soliderInstance != null) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(soliderInstance, writer);
				Write(soliderInstance, writer);
				ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
			num = obj.loc;
			if(num != 0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(num, writer);
			}
			num = obj.activeYokeCount;
			if(num != 0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(num, writer);
			}
			// Unknown fields kept on the object by an earlier read are written back last, so a
			// decode followed by an encode keeps field numbers that have no case here.
			ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}
		/// <summary>
		/// Reads until ReadFieldHeader returns 0, which happens at the end of the current sub-item
		/// or stream, so a nested caller must start the sub-item first. A non-null obj is updated
		/// in place: fields present on the wire overwrite, absent fields keep their values.
		/// </summary>
		private static global::soldaNia.dorlaRia.gameServer.protos.HeroInstance Read(global::soldaNia.dorlaRia.gameServer.protos.HeroInstance obj, ProtoBuf.ProtoReader reader)
		{
			int num;
			while((num = reader.ReadFieldHeader()) > 0) {
				switch(num) {
				case 1:
					// The object is created on the first field and registered with NoteObject
					// before any field is assigned. Each case repeats this block so that whichever
					// field arrives first does the creation.
					if(obj == null) {
						global::soldaNia.dorlaRia.gameServer.protos.HeroInstance tmp = new global::soldaNia.dorlaRia.gameServer.protos.HeroInstance();
						ProtoBuf.ProtoReader.NoteObject(tmp, reader);
						obj = tmp;
					}
					obj.id = reader.ReadInt32();
					break;
				case 2:
					if(obj == null) {
						global::soldaNia.dorlaRia.gameServer.protos.HeroInstance tmp = new global::soldaNia.dorlaRia.gameServer.protos.HeroInstance();
						ProtoBuf.ProtoReader.NoteObject(tmp, reader);
						obj = tmp;
					}
					obj.level = reader.ReadInt32();
					break;
				case 3:
					if(obj == null) {
						global::soldaNia.dorlaRia.gameServer.protos.HeroInstance tmp = new global::soldaNia.dorlaRia.gameServer.protos.HeroInstance();
						ProtoBuf.ProtoReader.NoteObject(tmp, reader);
						obj = tmp;
					}
					obj.starLevel = reader.ReadInt32();
					break;
				case 4:
					if(obj == null) {
						global::soldaNia.dorlaRia.gameServer.protos.HeroInstance tmp = new global::soldaNia.dorlaRia.gameServer.protos.HeroInstance();
						ProtoBuf.ProtoReader.NoteObject(tmp, reader);
						obj = tmp;
					}
					obj.heroClassLevel = reader.ReadInt32();
					break;
				case 5:
					if(obj == null) {
						global::soldaNia.dorlaRia.gameServer.protos.HeroInstance tmp = new global::soldaNia.dorlaRia.gameServer.protos.HeroInstance();
						ProtoBuf.ProtoReader.NoteObject(tmp, reader);
						obj = tmp;
					}
					obj.battleValue = reader.ReadInt32();
					break;
				case 6:
					if(obj == null) {
						global::soldaNia.dorlaRia.gameServer.protos.HeroInstance tmp = new global::soldaNia.dorlaRia.gameServer.protos.HeroInstance();
						ProtoBuf.ProtoReader.NoteObject(tmp, reader);
						obj = tmp;
					}
					var skillIdMaptoLevel = obj.skillIdMaptoLevel;
					if(skillIdMaptoLevel == null) skillIdMaptoLevel = new System.Collections.Generic.List<global::soldaNia.dorlaRia.gameServer.protos.SkillIdMaptoLevel>();
					// FieldNumber still holds 6 here, because the header has been read but not its
					// payload. TryReadFieldHeader compares the next header with this value and
					// consumes it only on a match, so the do/while takes a run of consecutive
					// field 6 entries and a different field number ends it and returns control to
					// the outer while.
					int field = reader.FieldNumber;
					do {
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
						// The null cast selects the SkillIdMaptoLevel overload of Read and makes
						// it build a fresh object for each element.
						var item = Read((global::soldaNia.dorlaRia.gameServer.protos.SkillIdMaptoLevel)null, reader);
						ProtoBuf.ProtoReader.EndSubItem(token, reader);
						skillIdMaptoLevel.Add(item);
					} while (reader.TryReadFieldHeader(field));
					break;
				case 7:
					if(obj == null) {
						global::soldaNia.dorlaRia.gameServer.protos.HeroInstance tmp = new global::soldaNia.dorlaRia.gameServer.protos.HeroInstance();
						ProtoBuf.ProtoReader.NoteObject(tmp, reader);
						obj = tmp;
					}
					var attrToValue = obj.attrToValue;
					if(attrToValue == null) attrToValue = new System.Collections.Generic.List<global::soldaNia.dorlaRia.gameServer.protos.HeroAttrType>();
					// field was declared in the case 6 section; all sections of a C# switch share
					// one scope, so it is reassigned here rather than declared again.
					field = reader.FieldNumber;
					do {
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
						var item = Read((global::soldaNia.dorlaRia.gameServer.protos.HeroAttrType)null, reader);
						ProtoBuf.ProtoReader.EndSubItem(token, reader);
						attrToValue.Add(item);
					} while (reader.TryReadFieldHeader(field));
					break;
				case 8:
					{
						if(obj == null) {
							global::soldaNia.dorlaRia.gameServer.protos.HeroInstance tmp = new global::soldaNia.dorlaRia.gameServer.protos.HeroInstance();
							ProtoBuf.ProtoReader.NoteObject(tmp, reader);
							obj = tmp;
						}
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
						// The existing nested object is passed in, so a second field 8 entry
						// merges into it instead of starting over; the result is assigned back
						// only when it is non-null.
						var soliderInstance = Read(obj.soliderInstance, reader);
						ProtoBuf.ProtoReader.EndSubItem(token, reader);
						if(soliderInstance != null) obj.soliderInstance = soliderInstance;
						break;
					}
				case 9:
					if(obj == null) {
						global::soldaNia.dorlaRia.gameServer.protos.HeroInstance tmp = new global::soldaNia.dorlaRia.gameServer.protos.HeroInstance();
						ProtoBuf.ProtoReader.NoteObject(tmp, reader);
						obj = tmp;
					}
					obj.loc = reader.ReadInt32();
					break;
				case 10:
					if(obj == null) {
						global::soldaNia.dorlaRia.gameServer.protos.HeroInstance tmp = new global::soldaNia.dorlaRia.gameServer.protos.HeroInstance();
						ProtoBuf.ProtoReader.NoteObject(tmp, reader);
						obj = tmp;
					}
					obj.activeYokeCount = reader.ReadInt32();
					break;
				default:
					if(obj == null) {
						global::soldaNia.dorlaRia.gameServer.protos.HeroInstance tmp = new global::soldaNia.dorlaRia.gameServer.protos.HeroInstance();
						ProtoBuf.ProtoReader.NoteObject(tmp, reader);
						obj = tmp;
					}
					// Any unlisted field number, for example 11, is stored as extension data on
					// obj instead of being dropped, and Write replays it through
					// AppendExtensionData.
					reader.AppendExtensionData(obj);
					break;
				}
			}
			// Reached only when the message had no fields at all, such as a zero-length sub-item,
			// which yields a HeroInstance with default values; the method therefore never returns
			// null.
			if(obj == null) {
				global::soldaNia.dorlaRia.gameServer.protos.HeroInstance tmp = new global::soldaNia.dorlaRia.gameServer.protos.HeroInstance();
				ProtoBuf.ProtoReader.NoteObject(tmp, reader);
				obj = tmp;
			}
			return obj;
		}
		/// <summary>
		/// Writes sceneId, the nested finalTeam_Last_winner, the BATTLE_SIDE enum, both
		/// HeroInstance lists and the raw extendField bytes as fields 1 to 6. It has the same
		/// exact-type check and non-null obj precondition as the HeroInstance writer.
		/// </summary>
		private static void Write(global::soldaNia.dorlaRia.gameServer.protos.In_BattleScriptCreateRequest obj, ProtoBuf.ProtoWriter writer)
		{
			if(obj.GetType() != typeof(global::soldaNia.dorlaRia.gameServer.protos.In_BattleScriptCreateRequest)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::soldaNia.dorlaRia.gameServer.protos.In_BattleScriptCreateRequest), obj.GetType());
			// A sceneId of 0 is omitted, like every zero int in these writers.
			int num = obj.sceneId;
			if(num != 0) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(num, writer);
			}
			var finalTeam_Last_winner = obj.finalTeam_Last_winner;
			if(finalTeam_Last_winner != null) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(finalTeam_Last_winner, writer);
				// finalTeam_Last_winner is encoded through the Write overload for its own type,
				// bracketed as a length-prefixed sub-item under field 2.
				Write(finalTeam_Last_winner, writer);
				ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
			var battleSide_Last_winner = obj.battleSide_Last_winner;
			// NONE (the contract's default) is never written, so a reader that sees no
			// field 3 keeps whatever value the object already holds. BS_SELF, BS_ENEMY and
			// BS_QUIT reach the wire, as 1 to 3.
			if (battleSide_Last_winner != global::soldaNia.dorlaRia.gameServer.protos.BATTLE_SIDE.NONE) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
				// Members are mapped by name to fixed wire numbers, not cast, so changing the
				// numeric values in the C# enum does not change the bytes written. A value outside
				// the four named members reaches the default case after the field 3 header is
				// already out, and throws.
				switch (battleSide_Last_winner) {
					case global::soldaNia.dorlaRia.gameServer.protos.BATTLE_SIDE.BS_SELF:
						ProtoBuf.ProtoWriter.WriteInt32(1, writer);
						break;
					case global::soldaNia.dorlaRia.gameServer.protos.BATTLE_SIDE.BS_ENEMY:
						ProtoBuf.ProtoWriter.WriteInt32(2, writer);
						break;
					case global::soldaNia.dorlaRia.gameServer.protos.BATTLE_SIDE.BS_QUIT:
						ProtoBuf.ProtoWriter.WriteInt32(3, writer);
						break;
					default:
						ProtoBuf.ProtoWriter.ThrowEnumException(writer, battleSide_Last_winner);
						break;
				}
			}
			var heroInstance_Attack = obj.heroInstance_Attack;
			if(heroInstance_Attack != null) {
				// Each attacking hero becomes its own field 4 entry, encoded by the HeroInstance
				// writer, and list order is kept on the wire; defending heroes follow the same way
				// under field 5.
				foreach(var item in heroInstance_Attack) {
					ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
					Write(item, writer);
					ProtoBuf.ProtoWriter.EndSubItem(token, writer);
				}
			}
			var heroInstance_Defend = obj.heroInstance_Defend;
			if(heroInstance_Defend != null) {
				foreach(var item in heroInstance_Defend) {
					ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
					Write(item, writer);
					ProtoBuf.ProtoWriter.EndSubItem(token, writer);
				}
			}
			var extendField = obj.extendField;
			if(extendField != null) {
				// extendField goes out as length-prefixed raw bytes. An empty array still writes a
				// header and a zero length, while a null array writes nothing.
				ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteBytes(extendField, writer);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}
		/// <summary>
		/// Uses the same loop and the same lazy creation as the HeroInstance reader. The hero lists
		/// at fields 4 and 5 decode each element with that reader, and each element is a new
		/// object.
		/// </summary>
		private static global::soldaNia.dorlaRia.gameServer.protos.In_BattleScriptCreateRequest Read(global::soldaNia.dorlaRia.gameServer.protos.In_BattleScriptCreateRequest obj, ProtoBuf.ProtoReader reader)
		{
			int num;
			while((num = reader.ReadFieldHeader()) > 0) {
				switch(num) {
				case 1:
					if(obj == null) {
						global::soldaNia.dorlaRia.gameServer.protos.In_BattleScriptCreateRequest tmp = new global::soldaNia.dorlaRia.gameServer.protos.In_BattleScriptCreateRequest();
						ProtoBuf.ProtoReader.NoteObject(tmp, reader);
						obj = tmp;
					}
					obj.sceneId = reader.ReadInt32();
					break;
				case 2:
					{
						if(obj == null) {
							global::soldaNia.dorlaRia.gameServer.protos.In_BattleScriptCreateRequest tmp = new global::soldaNia.dorlaRia.gameServer.protos.In_BattleScriptCreateRequest();
							ProtoBuf.ProtoReader.NoteObject(tmp, reader);
							obj = tmp;
						}
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
						// Same merge as field 8 of HeroInstance: the current finalTeam_Last_winner
						// is passed in and updated, and the result is assigned back only when it
						// is non-null.
						var finalTeam_Last_winner = Read(obj.finalTeam_Last_winner, reader);
						ProtoBuf.ProtoReader.EndSubItem(token, reader);
						if(finalTeam_Last_winner != null) obj.finalTeam_Last_winner = finalTeam_Last_winner;
						break;
					}
				case 3:
					if(obj == null) {
						global::soldaNia.dorlaRia.gameServer.protos.In_BattleScriptCreateRequest tmp = new global::soldaNia.dorlaRia.gameServer.protos.In_BattleScriptCreateRequest();
						ProtoBuf.ProtoReader.NoteObject(tmp, reader);
						obj = tmp;
					}
					// The current value only gives the variable a starting value. Wire numbers 1
					// to 3 replace it and any other number throws, so this path assigns only
					// BS_SELF, BS_ENEMY or BS_QUIT.
					var battleSide_Last_winner = obj.battleSide_Last_winner;
					var wireValue = reader.ReadInt32();
					switch (wireValue) {
						case 1:
							battleSide_Last_winner = global::soldaNia.dorlaRia.gameServer.protos.BATTLE_SIDE.BS_SELF;
							break;
						case 2:
							battleSide_Last_winner = global::soldaNia.dorlaRia.gameServer.protos.BATTLE_SIDE.BS_ENEMY;
							break;
						case 3:
							battleSide_Last_winner = global::soldaNia.dorlaRia.gameServer.protos.BATTLE_SIDE.BS_QUIT;
							break;
						default:
							reader.ThrowEnumException(typeof(global::soldaNia.dorlaRia.gameServer.protos.BATTLE_SIDE), wireValue);
							break;
					}
					obj.battleSide_Last_winner = battleSide_Last_winner;
					break;
				case 4:
					if(obj == null) {
						global::soldaNia.dorlaRia.gameServer.protos.In_BattleScriptCreateRequest tmp = new global::soldaNia.dorlaRia.gameServer.protos.In_BattleScriptCreateRequest();
						ProtoBuf.ProtoReader.NoteObject(tmp, reader);
						obj = tmp;
					}
					var heroInstance_Attack = obj.heroInstance_Attack;
					if(heroInstance_Attack == null) heroInstance_Attack = new System.Collections.Generic.List<global::soldaNia.dorlaRia.gameServer.protos.HeroInstance>();
					// Declared here and reused by case 5 below.
					int field = reader.FieldNumber;
					do {
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
						var item = Read((global::soldaNia.dorlaRia.gameServer.protos.HeroInstance)null, reader);
						ProtoBuf.ProtoReader.EndSubItem(token, reader);
						heroInstance_Attack.Add(item);
					} while (reader.TryReadFieldHeader(field));
					break;
				case 5:
					if(obj == null) {
						global::soldaNia.dorlaRia.gameServer.protos.In_BattleScriptCreateRequest tmp = new global::soldaNia.dorlaRia.gameServer.protos.In_BattleScriptCreateRequest();
						ProtoBuf.ProtoReader.NoteObject(tmp, reader);
						obj = tmp;
					}
					var heroInstance_Defend = obj.heroInstance_Defend;
					if(heroInstance_Defend == null) heroInstance_Defend = new System.Collections.Generic.List<global::soldaNia.dorlaRia.gameServer.protos.HeroInstance>();
					field = reader.FieldNumber;
					do {
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
						var item = Read((global::soldaNia.dorlaRia.gameServer.protos.HeroInstance)null, reader);
						ProtoBuf.ProtoReader.EndSubItem(token, reader);
						heroInstance_Defend.Add(item);
					} while (reader.TryReadFieldHeader(field));
					break;
				case 6:
					if(obj == null) {
						global::soldaNia.dorlaRia.gameServer.protos.In_BattleScriptCreateRequest tmp = new global::soldaNia.dorlaRia.gameServer.protos.In_BattleScriptCreateRequest();
						ProtoBuf.ProtoReader.NoteObject(tmp, reader);
						obj = tmp;
					}
					// AppendBytes adds onto any bytes already in extendField. Two field 6 entries
					// of 3 and 2 bytes therefore leave a 5-byte array, not just the last entry's
					// bytes.
					var extendField = ProtoBuf.ProtoReader.AppendBytes(obj.extendField, reader);
					if(extendField != null) obj.extendField = extendField;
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
		/// <summary>
		/// Writes only the nested cm_BEX_Data as field 1, followed by any stored unknown fields.
		/// When cm_BEX_Data is null and no extensions are stored, the message body is empty.
		/// </summary>
		private static void Write(global::soldaNia.dorlaRia.gameServer.protos.In_BattleScriptCreateResponse obj, ProtoBuf.ProtoWriter writer)
		{
			if(obj.GetType() != typeof(global::soldaNia.dorlaRia.gameServer.protos.In_BattleScriptCreateResponse)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::soldaNia.dorlaRia.gameServer.protos.In_BattleScriptCreateResponse), obj.GetType());
			var cm_BEX_Data = obj.cm_BEX_Data;
			if(cm_BEX_Data != null) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(cm_BEX_Data, writer);
				Write(cm_BEX_Data, writer);
				ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}
		/// <summary>
		/// A field 1 entry is read as a sub-item into the existing cm_BEX_Data through that type's
		/// Read overload; every other field number goes to extension data.
		/// </summary>
		private static global::soldaNia.dorlaRia.gameServer.protos.In_BattleScriptCreateResponse Read(global::soldaNia.dorlaRia.gameServer.protos.In_BattleScriptCreateResponse obj, ProtoBuf.ProtoReader reader)
		{
			int num;
			while((num = reader.ReadFieldHeader()) > 0) {
				switch(num) {
				case 1:
					{
						if(obj == null) {
							global::soldaNia.dorlaRia.gameServer.protos.In_BattleScriptCreateResponse tmp = new global::soldaNia.dorlaRia.gameServer.protos.In_BattleScriptCreateResponse();
							ProtoBuf.ProtoReader.NoteObject(tmp, reader);
							obj = tmp;
						}
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
						var cm_BEX_Data = Read(obj.cm_BEX_Data, reader);
						ProtoBuf.ProtoReader.EndSubItem(token, reader);
						if(cm_BEX_Data != null) obj.cm_BEX_Data = cm_BEX_Data;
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
		/// <summary>
		/// Writes the type enum as field 1 and the content bytes as field 2, then any stored
		/// unknown fields.
		/// </summary>
		private static void Write(global::soldaNia.dorlaRia.gameServer.protos.MarqueeData obj, ProtoBuf.ProtoWriter writer)
		{
			if(obj.GetType() != typeof(global::soldaNia.dorlaRia.gameServer.protos.MarqueeData)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::soldaNia.dorlaRia.gameServer.protos.MarqueeData), obj.GetType());
			var type = obj.type;
			// The header for field 1 is written before the switch and without any default check,
			// so every MarqueeData carries its type, even USER. An undefined enum value throws
			// after the header has already been written.
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			switch (type) {
				case global::soldaNia.dorlaRia.gameServer.protos.MarqueeData.Type.USER:
					ProtoBuf.ProtoWriter.WriteInt32(1, writer);
					break;
				case global::soldaNia.dorlaRia.gameServer.protos.MarqueeData.Type.SYSTEM:
					ProtoBuf.ProtoWriter.WriteInt32(2, writer);
					break;
				case global::soldaNia.dorlaRia.gameServer.protos.MarqueeData.Type.GM:
					ProtoBuf.ProtoWriter.WriteInt32(3, writer);
					break;
				default:
					ProtoBuf.ProtoWriter.ThrowEnumException(writer, type);
					break;
			}
			var content = obj.content;
			// content is written as raw length-prefixed bytes, with no conversion in this method;
			// a null array omits field 2.
			if(content != null) {
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
				ProtoBuf.ProtoWriter.WriteBytes(content, writer);
			}
			ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}
		/// <summary>
		/// Field 1 maps wire numbers 1, 2 and 3 to USER, SYSTEM and GM and throws on any other
		/// number. Field 2 appends onto any content already present, as extendField does in the
		/// request reader.
		/// </summary>
		private static global::soldaNia.dorlaRia.gameServer.protos.MarqueeData Read(global::soldaNia.dorlaRia.gameServer.protos.MarqueeData obj, ProtoBuf.ProtoReader reader)
		{
			int num;
			while((num = reader.ReadFieldHeader()) > 0) {
				switch(num) {
				case 1:
					if(obj == null) {
						global::soldaNia.dorlaRia.gameServer.protos.MarqueeData tmp = new global::soldaNia.dorlaRia.gameServer.protos.MarqueeData();
						ProtoBuf.ProtoReader.NoteObject(tmp, reader);
						obj = tmp;
					}
					var type = obj.type;
					var wireValue = reader.ReadInt32();
					switch (wireValue) {
						case 1:
							type = global::soldaNia.dorlaRia.gameServer.protos.MarqueeData.Type.USER;
							break;
						case 2:
							type = global::soldaNia.dorlaRia.gameServer.protos.MarqueeData.Type.SYSTEM;
							break;
						case 3:
							type = global::soldaNia.dorlaRia.gameServer.protos.MarqueeData.Type.GM;
							break;
						default:
							reader.ThrowEnumException(typeof(global::soldaNia.dorlaRia.gameServer.protos.MarqueeData.Type), wireValue);
							break;
					}
					obj.type = type;
					break;
				case 2:
					if(obj == null) {
						global::soldaNia.dorlaRia.gameServer.protos.MarqueeData tmp = new global::soldaNia.dorlaRia.gameServer.protos.MarqueeData();
						ProtoBuf.ProtoReader.NoteObject(tmp, reader);
						obj = tmp;
					}
					var content = ProtoBuf.ProtoReader.AppendBytes(obj.content, reader);
					if(content != null) obj.content = content;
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
		/// Writes a bare Type value as field 1, using the same mapping as the MarqueeData writer.
		/// No type check is needed because an enum cannot be subclassed, and no extension data is
		/// written.
		/// </summary>
		private static void Write(global::soldaNia.dorlaRia.gameServer.protos.MarqueeData.Type obj, ProtoBuf.ProtoWriter writer)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			switch (obj) {
				case global::soldaNia.dorlaRia.gameServer.protos.MarqueeData.Type.USER:
					ProtoBuf.ProtoWriter.WriteInt32(1, writer);
					break;
				case global::soldaNia.dorlaRia.gameServer.protos.MarqueeData.Type.SYSTEM:
					ProtoBuf.ProtoWriter.WriteInt32(2, writer);
					break;
				case global::soldaNia.dorlaRia.gameServer.protos.MarqueeData.Type.GM:
					ProtoBuf.ProtoWriter.WriteInt32(3, writer);
					break;
				default:
					ProtoBuf.ProtoWriter.ThrowEnumException(writer, obj);
					break;
			}
		}
		/// <summary>
		/// Reads one int32 at the current position, so the caller must already have consumed the
		/// field header; the obj argument is not used.
		/// </summary>
		private static global::soldaNia.dorlaRia.gameServer.protos.MarqueeData.Type Read(global::soldaNia.dorlaRia.gameServer.protos.MarqueeData.Type obj, ProtoBuf.ProtoReader reader)
		{
			// USER is the fallback result, but every unmatched number throws first, so USER is
			// returned only when 1 is read.
			var result = global::soldaNia.dorlaRia.gameServer.protos.MarqueeData.Type.USER;
			var value = reader.ReadInt32();
			switch (value) {
				case 1:
					result = global::soldaNia.dorlaRia.gameServer.protos.MarqueeData.Type.USER;
					break;
				case 2:
					result = global::soldaNia.dorlaRia.gameServer.protos.MarqueeData.Type.SYSTEM;
					break;
				case 3:
					result = global::soldaNia.dorlaRia.gameServer.protos.MarqueeData.Type.GM;
					break;
				default:
					reader.ThrowEnumException(typeof(global::soldaNia.dorlaRia.gameServer.protos.MarqueeData.Type), value);
					break;
			}
			return result;
		}
		/// <summary>
		/// ProtoCodes has no mapped fields, so its encoding consists only of the unknown fields
		/// stored on it by an earlier read; a new instance writes nothing.
		/// </summary>
		private static void Write(global::soldaNia.dorlaRia.gameServer.protos.ProtoCodes obj, ProtoBuf.ProtoWriter writer)
		{
			if(obj.GetType() != typeof(global::soldaNia.dorlaRia.gameServer.protos.ProtoCodes)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::soldaNia.dorlaRia.gameServer.protos.ProtoCodes), obj.GetType());
			ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
		}
		/// <summary>
		/// Every field number falls to the default case and is kept as extension data, so the Write
		/// above can write those fields out again.
		/// </summary>
		private static global::soldaNia.dorlaRia.gameServer.protos.ProtoCodes Read(global::soldaNia.dorlaRia.gameServer.protos.ProtoCodes obj, ProtoBuf.ProtoReader reader)
		{
			int num;
			while((num = reader.ReadFieldHeader()) > 0) {
				switch(num) {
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
