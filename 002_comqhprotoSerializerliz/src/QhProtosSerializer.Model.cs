using ProtoBuf;
using ProtoBuf.Meta;
using soldaNia.dorlaRia.gameServer.protos;

namespace com.qh.protoSerializerliz
{
    /// <summary>The TypeModel side: knownTypes indexes, and dispatch to the Write/Read pairs this model holds.</summary>
    public sealed partial class QhProtosSerializer
    {
        private static readonly System.Collections.Generic.Dictionary<System.Type, int> knownTypes;

        protected override int GetKeyImpl(System.Type type)
        {
            int key;
            return knownTypes.TryGetValue(type, out key) ? key : -1;
        }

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
                default: throw new System.NotSupportedException("QhProtosSerializer holds no Write/Read for key " + key); // the runtime model handles the other contracts
            }
        }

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
                case 167: return Read(value == null ? default(MarqueeData.Type) : (MarqueeData.Type)value, source);
                case 168: return Read((ProtoCodes)value, source);
                case 171: return Read((SkillIdMaptoLevel)value, source);
                case 456: return Read((Solider)value, source);
                case 457: return Read((SoliderInstance)value, source);
                default: throw new System.NotSupportedException("QhProtosSerializer holds no Write/Read for key " + key);
            }
        }

        private static void WriteInt(int field, int value, ProtoWriter writer)
        {
            if (value != 0)
            {
                ProtoWriter.WriteFieldHeader(field, WireType.Variant, writer);
                ProtoWriter.WriteInt32(value, writer);
            }
        }

        private static void WriteSub<T>(int field, T item, System.Action<T, ProtoWriter> write, ProtoWriter writer) where T : class
        {
            if (item == null) return;
            ProtoWriter.WriteFieldHeader(field, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(item, writer);
            write(item, writer);
            ProtoWriter.EndSubItem(token, writer);
        }

        private static T ReadSub<T>(T item, System.Func<T, ProtoReader, T> read, ProtoReader reader)
        {
            SubItemToken token = ProtoReader.StartSubItem(reader);
            item = read(item, reader);
            ProtoReader.EndSubItem(token, reader);
            return item;
        }

        private static T Create<T>(T obj, ProtoReader reader) where T : class, new()
        {
            if (obj == null)
            {
                obj = new T();
                ProtoReader.NoteObject(obj, reader);
            }
            return obj;
        }

        private static void Write(SkillIdMaptoLevel obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(SkillIdMaptoLevel)) TypeModel.ThrowUnexpectedSubtype(typeof(SkillIdMaptoLevel), obj.GetType());
            WriteInt(1, obj.id, writer);
            WriteInt(2, obj.level, writer);
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        private static SkillIdMaptoLevel Read(SkillIdMaptoLevel obj, ProtoReader reader)
        {
            obj = Create(obj, reader);
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1: obj.id = reader.ReadInt32(); break;
                    case 2: obj.level = reader.ReadInt32(); break;
                    default: reader.AppendExtensionData(obj); break;
                }
            }
            return obj;
        }

        private static void Write(HeroAttrType obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(HeroAttrType)) TypeModel.ThrowUnexpectedSubtype(typeof(HeroAttrType), obj.GetType());
            WriteInt(1, obj.attrType, writer);
            WriteInt(2, obj.value, writer);
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        private static HeroAttrType Read(HeroAttrType obj, ProtoReader reader)
        {
            obj = Create(obj, reader);
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1: obj.attrType = reader.ReadInt32(); break;
                    case 2: obj.value = reader.ReadInt32(); break;
                    default: reader.AppendExtensionData(obj); break;
                }
            }
            return obj;
        }

        private static void Write(SoliderInstance obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(SoliderInstance)) TypeModel.ThrowUnexpectedSubtype(typeof(SoliderInstance), obj.GetType());
            WriteSub(1, obj.solider, Write, writer);
            WriteInt(2, obj.soliderCount, writer);
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        private static SoliderInstance Read(SoliderInstance obj, ProtoReader reader)
        {
            obj = Create(obj, reader);
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1: obj.solider = ReadSub(obj.solider, Read, reader); break;
                    case 2: obj.soliderCount = reader.ReadInt32(); break;
                    default: reader.AppendExtensionData(obj); break;
                }
            }
            return obj;
        }

        private static void Write(Solider obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(Solider)) TypeModel.ThrowUnexpectedSubtype(typeof(Solider), obj.GetType());
            WriteInt(1, obj.soliderId, writer);
            WriteInt(2, obj.soliderLevel, writer);
            WriteInt(3, obj.addSoliderCount, writer);
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        private static Solider Read(Solider obj, ProtoReader reader)
        {
            obj = Create(obj, reader);
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1: obj.soliderId = reader.ReadInt32(); break;
                    case 2: obj.soliderLevel = reader.ReadInt32(); break;
                    case 3: obj.addSoliderCount = reader.ReadInt32(); break;
                    default: reader.AppendExtensionData(obj); break;
                }
            }
            return obj;
        }

        private static void Write(Cm_BEX_TeamState obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(Cm_BEX_TeamState)) TypeModel.ThrowUnexpectedSubtype(typeof(Cm_BEX_TeamState), obj.GetType());
            if (obj.cp != 0f)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, writer);
                ProtoWriter.WriteSingle(obj.cp, writer);
            }
            foreach (var hero in obj.heros) WriteSub(2, hero, Write, writer);
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        private static Cm_BEX_TeamState Read(Cm_BEX_TeamState obj, ProtoReader reader)
        {
            obj = Create(obj, reader);
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1: obj.cp = reader.ReadSingle(); break;
                    case 2: obj.heros.Add(ReadSub((Cm_BEX_HeroState)null, Read, reader)); break;
                    default: reader.AppendExtensionData(obj); break;
                }
            }
            return obj;
        }

        private static void Write(Cm_BEX_HeroState obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(Cm_BEX_HeroState)) TypeModel.ThrowUnexpectedSubtype(typeof(Cm_BEX_HeroState), obj.GetType());
            WriteInt(1, obj.tableId, writer);
            WriteInt(2, obj.charId, writer);
            WriteInt(3, obj.hp, writer);
            WriteInt(4, obj.maxHp, writer);
            WriteInt(5, obj.soldierCount, writer);
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        private static Cm_BEX_HeroState Read(Cm_BEX_HeroState obj, ProtoReader reader)
        {
            obj = Create(obj, reader);
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1: obj.tableId = reader.ReadInt32(); break;
                    case 2: obj.charId = reader.ReadInt32(); break;
                    case 3: obj.hp = reader.ReadInt32(); break;
                    case 4: obj.maxHp = reader.ReadInt32(); break;
                    case 5: obj.soldierCount = reader.ReadInt32(); break;
                    default: reader.AppendExtensionData(obj); break;
                }
            }
            return obj;
        }

        private static void Write(Cm_BEX_Data obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(Cm_BEX_Data)) TypeModel.ThrowUnexpectedSubtype(typeof(Cm_BEX_Data), obj.GetType());
            WriteInt(1, obj.resultCode, writer);
            if (obj.errorMessage != null)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                ProtoWriter.WriteBytes(obj.errorMessage, writer);
            }
            // NONE, the contract's default, is not written; the sides go out as 1 to 3.
            if (obj.winSide != BATTLE_SIDE.NONE)
            {
                if (obj.winSide < BATTLE_SIDE.BS_SELF || obj.winSide > BATTLE_SIDE.BS_QUIT) ProtoWriter.ThrowEnumException(writer, obj.winSide);
                WriteInt(3, (int)obj.winSide, writer);
            }
            WriteSub(4, obj.finalTeamA, Write, writer);
            WriteSub(5, obj.finalTeamB, Write, writer);
            if (obj.battleScript != null)
            {
                ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
                ProtoWriter.WriteBytes(obj.battleScript, writer);
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        private static Cm_BEX_Data Read(Cm_BEX_Data obj, ProtoReader reader)
        {
            obj = Create(obj, reader);
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1: obj.resultCode = reader.ReadInt32(); break;
                    case 2: obj.errorMessage = ProtoReader.AppendBytes(obj.errorMessage, reader); break;
                    case 3:
                        int side = reader.ReadInt32();
                        if (side < 1 || side > 3) reader.ThrowEnumException(typeof(BATTLE_SIDE), side);
                        obj.winSide = (BATTLE_SIDE)side;
                        break;
                    case 4: obj.finalTeamA = ReadSub(obj.finalTeamA, Read, reader); break;
                    case 5: obj.finalTeamB = ReadSub(obj.finalTeamB, Read, reader); break;
                    case 6: obj.battleScript = ProtoReader.AppendBytes(obj.battleScript, reader); break;
                    default: reader.AppendExtensionData(obj); break;
                }
            }
            return obj;
        }
    }
}
