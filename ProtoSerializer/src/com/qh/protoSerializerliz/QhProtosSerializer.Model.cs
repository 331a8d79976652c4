/*
 * Turns the contract types listed in Serialize and Deserialize into protobuf bytes and back with
 * hand-written code. protobuf-net asks GetKeyImpl for a type's key, then calls Serialize or
 * Deserialize with that key, and the switch casts the object and hands it to the matching static
 * Write or Read overload. Each Write emits a field only when it holds a non-default value, framing
 * nested messages as length-delimited sub-items. Each Read loops over field headers and creates
 * the object on its first field. Unknown fields go into extension data and are written back, so a
 * read-then-write keeps them.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using soldaNia.dorlaRia.gameServer.protos;

namespace com.qh.protoSerializerliz
{
    /// <summary>The TypeModel side: knownTypes indexes, and dispatch to the Write/Read pairs this model holds.</summary>
    public sealed partial class QhProtosSerializer
    {
        /// <summary>
        /// Type-to-key table read by GetKeyImpl; every key it holds must match a case label in
        /// Serialize and Deserialize, or that type reaches the NotSupportedException default.
        /// </summary>
        private static readonly System.Collections.Generic.Dictionary<System.Type, int> knownTypes;

        protected override int GetKeyImpl(System.Type type)
        {
            int key;
            // A type not in knownTypes gets -1, which tells the TypeModel base that this model has
            // no key for it.
            return knownTypes.TryGetValue(type, out key) ? key : -1;
        }

        /// <summary>
        /// The key comes from GetKeyImpl for value's type, so each cast matches the object; passing
        /// a key that belongs to another type makes the cast throw InvalidCastException.
        /// </summary>
        protected override void Serialize(int key, object value, ProtoWriter dest)
        {
            switch (key)
            {
                case 56: Write((Cm_BEX_Data)value, dest); break;
                case 57: Write((Cm_BEX_HeroState)value, dest); break;
                case 58: Write((Cm_BEX_TeamState)value, dest); break;
                case 162: Write((HeroAttrType)value, dest); break;
                case 163: Write((HeroInstance)value, dest); break;
                case 164: Write((In_BattleScriptCreateRequest)value, dest); break;
                case 165: Write((In_BattleScriptCreateResponse)value, dest); break;
                case 166: Write((MarqueeData)value, dest); break;
                case 167: Write((MarqueeData.Type)value, dest); break;
                case 168: Write((ProtoCodes)value, dest); break;
                case 171: Write((SkillIdMaptoLevel)value, dest); break;
                case 456: Write((Solider)value, dest); break;
                case 457: Write((SoliderInstance)value, dest); break;
                // Any key without a case ends here, including a knownTypes key that no case lists.
                default: throw new System.NotSupportedException("QhProtosSerializer holds no Write/Read for key " + key); // the runtime model handles the other contracts
            }
        }

        /// <summary>
        /// value is the object to merge into, or null to let Read create one; the caller keeps the
        /// object that is returned.
        /// </summary>
        protected override object Deserialize(int key, object value, ProtoReader source)
        {
            switch (key)
            {
                case 56: return Read((Cm_BEX_Data)value, source);
                case 57: return Read((Cm_BEX_HeroState)value, source);
                case 58: return Read((Cm_BEX_TeamState)value, source);
                case 162: return Read((HeroAttrType)value, source);
                case 163: return Read((HeroInstance)value, source);
                case 164: return Read((In_BattleScriptCreateRequest)value, source);
                case 165: return Read((In_BattleScriptCreateResponse)value, source);
                case 166: return Read((MarqueeData)value, source);
                // A null value becomes default(MarqueeData.Type) before the call, so the cast runs
                // only on a non-null object.
                case 167: return Read(value == null ? default(MarqueeData.Type) : (MarqueeData.Type)value, source);
                case 168: return Read((ProtoCodes)value, source);
                case 171: return Read((SkillIdMaptoLevel)value, source);
                case 456: return Read((Solider)value, source);
                case 457: return Read((SoliderInstance)value, source);
                default: throw new System.NotSupportedException("QhProtosSerializer holds no Write/Read for key " + key);
            }
        }

        /// <summary>
        /// Field 1 (id) and field 2 (level) are varints, each left out when 0; for example, id 5
        /// with level 0 writes header byte 0x08 then 0x05, and a reader finds no field 2.
        /// </summary>
        private static void Write(SkillIdMaptoLevel obj, ProtoWriter writer)
        {
            // Only the exact type is accepted; a subclass makes ThrowUnexpectedSubtype throw,
            // because this method writes only the fields declared here.
            if(obj.GetType() != typeof(SkillIdMaptoLevel)) TypeModel.ThrowUnexpectedSubtype(typeof(SkillIdMaptoLevel), obj.GetType());
            int num = obj.id;
            if(num != 0) {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(num, writer);
            }
            num = obj.level;
            if(num != 0) {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt32(num, writer);
            }
            // Writes, after the known fields, any unknown fields that Read stored in the object's
            // extension data.
            ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Merges into obj when it is given one; when obj is null, the object is created on the
        /// first field and noted with the reader.
        /// </summary>
        private static SkillIdMaptoLevel Read(SkillIdMaptoLevel obj, ProtoReader reader)
        {
            int num;
            // ReadFieldHeader returns the next field number, and returns 0 at the end of the
            // current message or sub-item, which ends the loop.
            while((num = reader.ReadFieldHeader()) > 0) {
                switch(num) {
                case 1:
                    if(obj == null) { obj = new SkillIdMaptoLevel(); ProtoReader.NoteObject(obj, reader); }
                    obj.id = reader.ReadInt32();
                    break;
                case 2:
                    if(obj == null) { obj = new SkillIdMaptoLevel(); ProtoReader.NoteObject(obj, reader); }
                    obj.level = reader.ReadInt32();
                    break;
                // Unrecognized field numbers are kept in the object's extension data, so Write can
                // emit them again.
                default:
                    if(obj == null) { obj = new SkillIdMaptoLevel(); ProtoReader.NoteObject(obj, reader); }
                    reader.AppendExtensionData(obj);
                    break;
                }
            }
            // obj is still null here only when the message held no fields; it is created anyway,
            // so Read never returns null.
            if(obj == null) { obj = new SkillIdMaptoLevel(); ProtoReader.NoteObject(obj, reader); }
            return obj;
        }
        /// <summary>
        /// Same layout as SkillIdMaptoLevel: field 1 is attrType and field 2 is value, both
        /// varints, and each is left out when 0.
        /// </summary>
        private static void Write(HeroAttrType obj, ProtoWriter writer)
        {
            if(obj.GetType() != typeof(HeroAttrType)) TypeModel.ThrowUnexpectedSubtype(typeof(HeroAttrType), obj.GetType());
            int num = obj.attrType;
            if(num != 0) {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(num, writer);
            }
            num = obj.value;
            if(num != 0) {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt32(num, writer);
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Fields are assigned as they arrive, so when a field number repeats on the wire, the last
        /// value wins.
        /// </summary>
        private static HeroAttrType Read(HeroAttrType obj, ProtoReader reader)
        {
            int num;
            while((num = reader.ReadFieldHeader()) > 0) {
                switch(num) {
                case 1:
                    if(obj == null) { obj = new HeroAttrType(); ProtoReader.NoteObject(obj, reader); }
                    obj.attrType = reader.ReadInt32();
                    break;
                case 2:
                    if(obj == null) { obj = new HeroAttrType(); ProtoReader.NoteObject(obj, reader); }
                    obj.value = reader.ReadInt32();
                    break;
                default:
                    if(obj == null) { obj = new HeroAttrType(); ProtoReader.NoteObject(obj, reader); }
                    reader.AppendExtensionData(obj);
                    break;
                }
            }
            if(obj == null) { obj = new HeroAttrType(); ProtoReader.NoteObject(obj, reader); }
            return obj;
        }
        /// <summary>
        /// Field 1 is the nested Solider, written only when it is not null; field 2 is
        /// soliderCount, a varint left out when 0.
        /// </summary>
        private static void Write(SoliderInstance obj, ProtoWriter writer)
        {
            if(obj.GetType() != typeof(SoliderInstance)) TypeModel.ThrowUnexpectedSubtype(typeof(SoliderInstance), obj.GetType());
            var solider = obj.solider;
            if(solider != null) {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                // StartSubItem and EndSubItem frame the Solider as a length-delimited field of
                // wire type 2, so its header is (1<<3)|2 = 0x0A, and the nested Write runs between
                // the two calls.
                SubItemToken token = ProtoWriter.StartSubItem(solider, writer);
                Write(solider, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
            int num = obj.soliderCount;
            if(num != 0) {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt32(num, writer);
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }
        private static SoliderInstance Read(SoliderInstance obj, ProtoReader reader)
        {
            int num;
            while((num = reader.ReadFieldHeader()) > 0) {
                switch(num) {
                case 1:
                    {
                        if(obj == null) { obj = new SoliderInstance(); ProtoReader.NoteObject(obj, reader); }
                        // The token limits the nested Read to the sub-item's bytes, so its loop
                        // ends at the end of the Solider instead of running into the outer fields.
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // Passing the current obj.solider makes a second field 1 merge into the
                        // Solider already read.
                        var solider = Read(obj.solider, reader);
                        ProtoReader.EndSubItem(token, reader);
                        if(solider != null) obj.solider = solider;
                        break;
                    }
                case 2:
                    if(obj == null) { obj = new SoliderInstance(); ProtoReader.NoteObject(obj, reader); }
                    obj.soliderCount = reader.ReadInt32();
                    break;
                default:
                    if(obj == null) { obj = new SoliderInstance(); ProtoReader.NoteObject(obj, reader); }
                    reader.AppendExtensionData(obj);
                    break;
                }
            }
            if(obj == null) { obj = new SoliderInstance(); ProtoReader.NoteObject(obj, reader); }
            return obj;
        }
        /// <summary>
        /// Three varint fields: 1 is soliderId, 2 is soliderLevel and 3 is addSoliderCount, each
        /// left out when 0; for example, addSoliderCount 300 writes header 0x18, then varint bytes
        /// 0xAC 0x02.
        /// </summary>
        private static void Write(Solider obj, ProtoWriter writer)
        {
            if(obj.GetType() != typeof(Solider)) TypeModel.ThrowUnexpectedSubtype(typeof(Solider), obj.GetType());
            int num = obj.soliderId;
            if(num != 0) {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(num, writer);
            }
            num = obj.soliderLevel;
            if(num != 0) {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt32(num, writer);
            }
            num = obj.addSoliderCount;
            if(num != 0) {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteInt32(num, writer);
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Same read pattern as the other messages; fields 1 to 3 are assigned in whatever order
        /// they arrive.
        /// </summary>
        private static Solider Read(Solider obj, ProtoReader reader)
        {
            int num;
            while((num = reader.ReadFieldHeader()) > 0) {
                switch(num) {
                case 1:
                    if(obj == null) { obj = new Solider(); ProtoReader.NoteObject(obj, reader); }
                    obj.soliderId = reader.ReadInt32();
                    break;
                case 2:
                    if(obj == null) { obj = new Solider(); ProtoReader.NoteObject(obj, reader); }
                    obj.soliderLevel = reader.ReadInt32();
                    break;
                case 3:
                    if(obj == null) { obj = new Solider(); ProtoReader.NoteObject(obj, reader); }
                    obj.addSoliderCount = reader.ReadInt32();
                    break;
                default:
                    if(obj == null) { obj = new Solider(); ProtoReader.NoteObject(obj, reader); }
                    reader.AppendExtensionData(obj);
                    break;
                }
            }
            if(obj == null) { obj = new Solider(); ProtoReader.NoteObject(obj, reader); }
            return obj;
        }
        /// <summary>
        /// Field 1 (cp) is a float written as four Fixed32 bytes; each element of heros is written
        /// as its own field 2 sub-item, so the list goes out as repeated entries, not packed ones.
        /// </summary>
        private static void Write(Cm_BEX_TeamState obj, ProtoWriter writer)
        {
            if(obj.GetType() != typeof(Cm_BEX_TeamState)) TypeModel.ThrowUnexpectedSubtype(typeof(Cm_BEX_TeamState), obj.GetType());
            float cp = obj.cp;
            // The test skips both 0.0 and -0.0, because -0.0 == 0; NaN is written, because NaN !=
            // 0 is true.
            if(cp != 0) {
                ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, writer);
                ProtoWriter.WriteSingle(cp, writer);
            }
            var heros = obj.heros;
            if(heros != null) {
                // A null list and an empty list both write nothing, so a reader cannot tell them
                // apart.
                foreach(var item in heros) {
                    ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                    SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                    Write(item, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Reads cp as a float and collects field 2 sub-items as Cm_BEX_HeroState objects.
        /// </summary>
        private static Cm_BEX_TeamState Read(Cm_BEX_TeamState obj, ProtoReader reader)
        {
            int num;
            while((num = reader.ReadFieldHeader()) > 0) {
                switch(num) {
                case 1:
                    if(obj == null) { obj = new Cm_BEX_TeamState(); ProtoReader.NoteObject(obj, reader); }
                    obj.cp = reader.ReadSingle();
                    break;
                case 2:
                    if(obj == null) { obj = new Cm_BEX_TeamState(); ProtoReader.NoteObject(obj, reader); }
                    var heros = obj.heros;
                    if(heros == null) heros = new System.Collections.Generic.List<Cm_BEX_HeroState>();
                    // FieldNumber is the field just read, which is 2. The loop reads one hero,
                    // then TryReadFieldHeader consumes the next header only if it is also field 2,
                    // so a run of consecutive heroes is read in one pass and any other header is
                    // left for the outer loop.
                    int field = reader.FieldNumber;
                    do {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // Each hero is read from null, so every element is a new object rather
                        // than a merge into an earlier one.
                        var item = Read((Cm_BEX_HeroState)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        heros.Add(item);
                    } while (reader.TryReadFieldHeader(field));
                    break;
                default:
                    if(obj == null) { obj = new Cm_BEX_TeamState(); ProtoReader.NoteObject(obj, reader); }
                    reader.AppendExtensionData(obj);
                    break;
                }
            }
            if(obj == null) { obj = new Cm_BEX_TeamState(); ProtoReader.NoteObject(obj, reader); }
            return obj;
        }
        /// <summary>
        /// Five varint fields numbered 1 to 5: tableId, charId, hp, maxHp and soldierCount; any
        /// that is 0 is left out, so a hero with hp 0 arrives with no field 3.
        /// </summary>
        private static void Write(Cm_BEX_HeroState obj, ProtoWriter writer)
        {
            if(obj.GetType() != typeof(Cm_BEX_HeroState)) TypeModel.ThrowUnexpectedSubtype(typeof(Cm_BEX_HeroState), obj.GetType());
            int num = obj.tableId;
            if(num != 0) {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(num, writer);
            }
            num = obj.charId;
            if(num != 0) {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt32(num, writer);
            }
            num = obj.hp;
            if(num != 0) {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteInt32(num, writer);
            }
            num = obj.maxHp;
            if(num != 0) {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                ProtoWriter.WriteInt32(num, writer);
            }
            num = obj.soldierCount;
            if(num != 0) {
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
                ProtoWriter.WriteInt32(num, writer);
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Fields 1 to 5 are assigned as they arrive; when a field repeats on the wire, its last
        /// value is kept.
        /// </summary>
        private static Cm_BEX_HeroState Read(Cm_BEX_HeroState obj, ProtoReader reader)
        {
            int num;
            while((num = reader.ReadFieldHeader()) > 0) {
                switch(num) {
                case 1:
                    if(obj == null) { obj = new Cm_BEX_HeroState(); ProtoReader.NoteObject(obj, reader); }
                    obj.tableId = reader.ReadInt32();
                    break;
                case 2:
                    if(obj == null) { obj = new Cm_BEX_HeroState(); ProtoReader.NoteObject(obj, reader); }
                    obj.charId = reader.ReadInt32();
                    break;
                case 3:
                    if(obj == null) { obj = new Cm_BEX_HeroState(); ProtoReader.NoteObject(obj, reader); }
                    obj.hp = reader.ReadInt32();
                    break;
                case 4:
                    if(obj == null) { obj = new Cm_BEX_HeroState(); ProtoReader.NoteObject(obj, reader); }
                    obj.maxHp = reader.ReadInt32();
                    break;
                case 5:
                    if(obj == null) { obj = new Cm_BEX_HeroState(); ProtoReader.NoteObject(obj, reader); }
                    obj.soldierCount = reader.ReadInt32();
                    break;
                default:
                    if(obj == null) { obj = new Cm_BEX_HeroState(); ProtoReader.NoteObject(obj, reader); }
                    reader.AppendExtensionData(obj);
                    break;
                }
            }
            if(obj == null) { obj = new Cm_BEX_HeroState(); ProtoReader.NoteObject(obj, reader); }
            return obj;
        }
        /// <summary>
        /// Writes resultCode (1), the errorMessage bytes (2), winSide (3), the two team states as
        /// sub-items (4 and 5) and the battleScript bytes (6), skipping each one that holds its
        /// default.
        /// </summary>
        private static void Write(Cm_BEX_Data obj, ProtoWriter writer)
        {
            if(obj.GetType() != typeof(Cm_BEX_Data)) TypeModel.ThrowUnexpectedSubtype(typeof(Cm_BEX_Data), obj.GetType());
            int num = obj.resultCode;
            if(num != 0) {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(num, writer);
            }
            var errorMessage = obj.errorMessage;
            if(errorMessage != null) {
                // errorMessage is a byte array written as a length-delimited field; null is left
                // out, but an empty array is written as a zero-length field.
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                ProtoWriter.WriteBytes(errorMessage, writer);
            }
            var winSide = obj.winSide;
            // BATTLE_SIDE.NONE is never written. The other sides go through an explicit mapping to
            // wire values 1 to 3 rather than their C# values, and any other BATTLE_SIDE value
            // makes ThrowEnumException throw.
            if(winSide != BATTLE_SIDE.NONE) {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                switch(winSide) {
                    case BATTLE_SIDE.BS_SELF:
                        ProtoWriter.WriteInt32(1, writer);
                        break;
                    case BATTLE_SIDE.BS_ENEMY:
                        ProtoWriter.WriteInt32(2, writer);
                        break;
                    case BATTLE_SIDE.BS_QUIT:
                        ProtoWriter.WriteInt32(3, writer);
                        break;
                    default:
                        ProtoWriter.ThrowEnumException(writer, winSide);
                        break;
                }
            }
            // Both teams use the Cm_BEX_TeamState Write inside a length-delimited sub-item: field
            // 4 is team A and field 5 is team B, so team A's header byte is (4<<3)|2 = 0x22.
            var finalTeamA = obj.finalTeamA;
            if(finalTeamA != null) {
                ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(finalTeamA, writer);
                Write(finalTeamA, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
            var finalTeamB = obj.finalTeamB;
            if(finalTeamB != null) {
                ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(finalTeamB, writer);
                Write(finalTeamB, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
            var battleScript = obj.battleScript;
            if(battleScript != null) {
                ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
                ProtoWriter.WriteBytes(battleScript, writer);
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }
        /// <summary>
        /// Builds or merges a Cm_BEX_Data; for example, a message holding only bytes 0x18 0x02
        /// (field 3, value 2) yields a new object whose winSide is BS_ENEMY.
        /// </summary>
        private static Cm_BEX_Data Read(Cm_BEX_Data obj, ProtoReader reader)
        {
            int num;
            while((num = reader.ReadFieldHeader()) > 0) {
                switch(num) {
                case 1:
                    if(obj == null) { obj = new Cm_BEX_Data(); ProtoReader.NoteObject(obj, reader); }
                    obj.resultCode = reader.ReadInt32();
                    break;
                case 2:
                    if(obj == null) { obj = new Cm_BEX_Data(); ProtoReader.NoteObject(obj, reader); }
                    // AppendBytes gets the current array, so a repeated field 2 adds to the bytes
                    // already read instead of starting over.
                    var errorMessage = ProtoReader.AppendBytes(obj.errorMessage, reader);
                    if(errorMessage != null) obj.errorMessage = errorMessage;
                    break;
                case 3:
                    if(obj == null) { obj = new Cm_BEX_Data(); ProtoReader.NoteObject(obj, reader); }
                    // winSide starts from the current value, then the wire value is mapped back: 1
                    // to BS_SELF, 2 to BS_ENEMY and 3 to BS_QUIT. A value of 0, or any other
                    // value, makes ThrowEnumException throw, so NONE can never be read from the
                    // wire.
                    var winSide = obj.winSide;
                    var wireValue = reader.ReadInt32();
                    switch(wireValue) {
                        case 1:
                            winSide = BATTLE_SIDE.BS_SELF;
                            break;
                        case 2:
                            winSide = BATTLE_SIDE.BS_ENEMY;
                            break;
                        case 3:
                            winSide = BATTLE_SIDE.BS_QUIT;
                            break;
                        default:
                            reader.ThrowEnumException(typeof(BATTLE_SIDE), wireValue);
                            break;
                    }
                    obj.winSide = winSide;
                    break;
                case 4:
                    {
                        if(obj == null) { obj = new Cm_BEX_Data(); ProtoReader.NoteObject(obj, reader); }
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // Team A merges into any team already on obj, so two field 4 entries
                        // combine into one Cm_BEX_TeamState.
                        var finalTeamA = Read(obj.finalTeamA, reader);
                        ProtoReader.EndSubItem(token, reader);
                        if(finalTeamA != null) obj.finalTeamA = finalTeamA;
                        break;
                    }
                case 5:
                    {
                        if(obj == null) { obj = new Cm_BEX_Data(); ProtoReader.NoteObject(obj, reader); }
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        var finalTeamB = Read(obj.finalTeamB, reader);
                        ProtoReader.EndSubItem(token, reader);
                        if(finalTeamB != null) obj.finalTeamB = finalTeamB;
                        break;
                    }
                case 6:
                    if(obj == null) { obj = new Cm_BEX_Data(); ProtoReader.NoteObject(obj, reader); }
                    // battleScript is read with the same append rule as errorMessage: a repeated
                    // field 6 extends the bytes already read.
                    var battleScript = ProtoReader.AppendBytes(obj.battleScript, reader);
                    if(battleScript != null) obj.battleScript = battleScript;
                    break;
                default:
                    if(obj == null) { obj = new Cm_BEX_Data(); ProtoReader.NoteObject(obj, reader); }
                    reader.AppendExtensionData(obj);
                    break;
                }
            }
            // An empty message still yields a new Cm_BEX_Data, so callers get a non-null result
            // whose fields hold a new object's values.
            if(obj == null) { obj = new Cm_BEX_Data(); ProtoReader.NoteObject(obj, reader); }
            return obj;
        }
    }
}
