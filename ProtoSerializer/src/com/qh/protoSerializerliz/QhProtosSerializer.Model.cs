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

        private static void Write(SkillIdMaptoLevel obj, ProtoWriter writer)
        {
            if(obj.GetType() != typeof(SkillIdMaptoLevel)) TypeModel.ThrowUnexpectedSubtype(typeof(SkillIdMaptoLevel), obj.GetType());
            int num = obj.id;
            if(num != (int)0) {
                ProtoWriter.WriteFieldHeader((int)1, (WireType)0, writer);
                ProtoWriter.WriteInt32(num, writer);
            }
            num = obj.level;
            if(num != (int)0) {
                ProtoWriter.WriteFieldHeader((int)2, (WireType)0, writer);
                ProtoWriter.WriteInt32(num, writer);
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }
        private static SkillIdMaptoLevel Read(SkillIdMaptoLevel obj, ProtoReader reader)
        {
            int num;
            while((num = reader.ReadFieldHeader()) > 0) {
                switch(num) {
                case (int)1:
                    if(obj == null) { obj = new SkillIdMaptoLevel(); ProtoReader.NoteObject(obj, reader); }
                    obj.id = reader.ReadInt32();
                    break;
                case (int)2:
                    if(obj == null) { obj = new SkillIdMaptoLevel(); ProtoReader.NoteObject(obj, reader); }
                    obj.level = reader.ReadInt32();
                    break;
                default:
                    if(obj == null) { obj = new SkillIdMaptoLevel(); ProtoReader.NoteObject(obj, reader); }
                    reader.AppendExtensionData(obj);
                    break;
                }
            }
            if(obj == null) { obj = new SkillIdMaptoLevel(); ProtoReader.NoteObject(obj, reader); }
            return obj;
        }
        private static void Write(HeroAttrType obj, ProtoWriter writer)
        {
            if(obj.GetType() != typeof(HeroAttrType)) TypeModel.ThrowUnexpectedSubtype(typeof(HeroAttrType), obj.GetType());
            int num = obj.attrType;
            if(num != (int)0) {
                ProtoWriter.WriteFieldHeader((int)1, (WireType)0, writer);
                ProtoWriter.WriteInt32(num, writer);
            }
            num = obj.value;
            if(num != (int)0) {
                ProtoWriter.WriteFieldHeader((int)2, (WireType)0, writer);
                ProtoWriter.WriteInt32(num, writer);
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }
        private static HeroAttrType Read(HeroAttrType obj, ProtoReader reader)
        {
            int num;
            while((num = reader.ReadFieldHeader()) > 0) {
                switch(num) {
                case (int)1:
                    if(obj == null) { obj = new HeroAttrType(); ProtoReader.NoteObject(obj, reader); }
                    obj.attrType = reader.ReadInt32();
                    break;
                case (int)2:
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
        private static void Write(SoliderInstance obj, ProtoWriter writer)
        {
            if(obj.GetType() != typeof(SoliderInstance)) TypeModel.ThrowUnexpectedSubtype(typeof(SoliderInstance), obj.GetType());
            var __key_1__ = obj.solider;
            if(__key_1__ != null) {
                ProtoWriter.WriteFieldHeader((int)1, (WireType)2, writer);
                SubItemToken __token_solider = ProtoWriter.StartSubItem(__key_1__, writer);
                Write(__key_1__, writer);
                ProtoWriter.EndSubItem(__token_solider, writer);
            }
            int num = obj.soliderCount;
            if(num != (int)0) {
                ProtoWriter.WriteFieldHeader((int)2, (WireType)0, writer);
                ProtoWriter.WriteInt32(num, writer);
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }
        private static SoliderInstance Read(SoliderInstance obj, ProtoReader reader)
        {
            int num;
            while((num = reader.ReadFieldHeader()) > 0) {
                switch(num) {
                case (int)1:
                    {
                        if(obj == null) { obj = new SoliderInstance(); ProtoReader.NoteObject(obj, reader); }
                        var __key_val_solider__ = obj.solider;
                        SubItemToken token_solider = ProtoReader.StartSubItem(reader);
                        var __tmp_solider = Read(__key_val_solider__, reader);
                        ProtoReader.EndSubItem(token_solider, reader);
                        var __val_solider__ = __tmp_solider;
                        if(__val_solider__ != null) obj.solider = __val_solider__;
                        break;
                    }
                case (int)2:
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
        private static void Write(Solider obj, ProtoWriter writer)
        {
            if(obj.GetType() != typeof(Solider)) TypeModel.ThrowUnexpectedSubtype(typeof(Solider), obj.GetType());
            int num = obj.soliderId;
            if(num != (int)0) {
                ProtoWriter.WriteFieldHeader((int)1, (WireType)0, writer);
                ProtoWriter.WriteInt32(num, writer);
            }
            num = obj.soliderLevel;
            if(num != (int)0) {
                ProtoWriter.WriteFieldHeader((int)2, (WireType)0, writer);
                ProtoWriter.WriteInt32(num, writer);
            }
            num = obj.addSoliderCount;
            if(num != (int)0) {
                ProtoWriter.WriteFieldHeader((int)3, (WireType)0, writer);
                ProtoWriter.WriteInt32(num, writer);
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }
        private static Solider Read(Solider obj, ProtoReader reader)
        {
            int num;
            while((num = reader.ReadFieldHeader()) > 0) {
                switch(num) {
                case (int)1:
                    if(obj == null) { obj = new Solider(); ProtoReader.NoteObject(obj, reader); }
                    obj.soliderId = reader.ReadInt32();
                    break;
                case (int)2:
                    if(obj == null) { obj = new Solider(); ProtoReader.NoteObject(obj, reader); }
                    obj.soliderLevel = reader.ReadInt32();
                    break;
                case (int)3:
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
        private static void Write(Cm_BEX_TeamState obj, ProtoWriter writer)
        {
            if(obj.GetType() != typeof(Cm_BEX_TeamState)) TypeModel.ThrowUnexpectedSubtype(typeof(Cm_BEX_TeamState), obj.GetType());
            float __val_1__ = obj.cp;
            if(__val_1__ != (float)0) {
                ProtoWriter.WriteFieldHeader((int)1, (WireType)5, writer);
                ProtoWriter.WriteSingle(__val_1__, writer);
            }
            var __key_2__ = obj.heros;
            if(__key_2__ != null) {
                foreach(var __item_2__ in __key_2__) {
                    ProtoWriter.WriteFieldHeader((int)2, (WireType)2, writer);
                    SubItemToken __token__item_2__ = ProtoWriter.StartSubItem(__item_2__, writer);
                    Write(__item_2__, writer);
                    ProtoWriter.EndSubItem(__token__item_2__, writer);
                }
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }
        private static Cm_BEX_TeamState Read(Cm_BEX_TeamState obj, ProtoReader reader)
        {
            int num;
            while((num = reader.ReadFieldHeader()) > 0) {
                switch(num) {
                case (int)1:
                    if(obj == null) { obj = new Cm_BEX_TeamState(); ProtoReader.NoteObject(obj, reader); }
                    obj.cp = reader.ReadSingle();
                    break;
                case (int)2:
                    if(obj == null) { obj = new Cm_BEX_TeamState(); ProtoReader.NoteObject(obj, reader); }
                    var __val_heros__ = obj.heros;
                    if(__val_heros__ == null) __val_heros__ = new System.Collections.Generic.List<Cm_BEX_HeroState>();
                    int field = reader.FieldNumber;
                    do {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        var __subitem_heros__ = Read((Cm_BEX_HeroState)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        __val_heros__.Add(__subitem_heros__);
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
        private static void Write(Cm_BEX_HeroState obj, ProtoWriter writer)
        {
            if(obj.GetType() != typeof(Cm_BEX_HeroState)) TypeModel.ThrowUnexpectedSubtype(typeof(Cm_BEX_HeroState), obj.GetType());
            int num = obj.tableId;
            if(num != (int)0) {
                ProtoWriter.WriteFieldHeader((int)1, (WireType)0, writer);
                ProtoWriter.WriteInt32(num, writer);
            }
            num = obj.charId;
            if(num != (int)0) {
                ProtoWriter.WriteFieldHeader((int)2, (WireType)0, writer);
                ProtoWriter.WriteInt32(num, writer);
            }
            num = obj.hp;
            if(num != (int)0) {
                ProtoWriter.WriteFieldHeader((int)3, (WireType)0, writer);
                ProtoWriter.WriteInt32(num, writer);
            }
            num = obj.maxHp;
            if(num != (int)0) {
                ProtoWriter.WriteFieldHeader((int)4, (WireType)0, writer);
                ProtoWriter.WriteInt32(num, writer);
            }
            num = obj.soldierCount;
            if(num != (int)0) {
                ProtoWriter.WriteFieldHeader((int)5, (WireType)0, writer);
                ProtoWriter.WriteInt32(num, writer);
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }
        private static Cm_BEX_HeroState Read(Cm_BEX_HeroState obj, ProtoReader reader)
        {
            int num;
            while((num = reader.ReadFieldHeader()) > 0) {
                switch(num) {
                case (int)1:
                    if(obj == null) { obj = new Cm_BEX_HeroState(); ProtoReader.NoteObject(obj, reader); }
                    obj.tableId = reader.ReadInt32();
                    break;
                case (int)2:
                    if(obj == null) { obj = new Cm_BEX_HeroState(); ProtoReader.NoteObject(obj, reader); }
                    obj.charId = reader.ReadInt32();
                    break;
                case (int)3:
                    if(obj == null) { obj = new Cm_BEX_HeroState(); ProtoReader.NoteObject(obj, reader); }
                    obj.hp = reader.ReadInt32();
                    break;
                case (int)4:
                    if(obj == null) { obj = new Cm_BEX_HeroState(); ProtoReader.NoteObject(obj, reader); }
                    obj.maxHp = reader.ReadInt32();
                    break;
                case (int)5:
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
        private static void Write(Cm_BEX_Data obj, ProtoWriter writer)
        {
            if(obj.GetType() != typeof(Cm_BEX_Data)) TypeModel.ThrowUnexpectedSubtype(typeof(Cm_BEX_Data), obj.GetType());
            int num = obj.resultCode;
            if(num != (int)0) {
                ProtoWriter.WriteFieldHeader((int)1, (WireType)0, writer);
                ProtoWriter.WriteInt32(num, writer);
            }
            var __key_2__ = obj.errorMessage;
            if(__key_2__ != null) {
                ProtoWriter.WriteFieldHeader((int)2, (WireType)2, writer);
                ProtoWriter.WriteBytes(__key_2__, writer);
            }
            var __val_3__ = obj.winSide;
            if(__val_3__ != BATTLE_SIDE.NONE) {
                ProtoWriter.WriteFieldHeader((int)3, (WireType)0, writer);
                switch(__val_3__) {
                    case BATTLE_SIDE.BS_SELF:
                        ProtoWriter.WriteInt32((int)1, writer);
                        break;
                    case BATTLE_SIDE.BS_ENEMY:
                        ProtoWriter.WriteInt32((int)2, writer);
                        break;
                    case BATTLE_SIDE.BS_QUIT:
                        ProtoWriter.WriteInt32((int)3, writer);
                        break;
                    default:
                        ProtoWriter.ThrowEnumException(writer, __val_3__);
                        break;
                }
            }
            var __key_4__ = obj.finalTeamA;
            if(__key_4__ != null) {
                ProtoWriter.WriteFieldHeader((int)4, (WireType)2, writer);
                SubItemToken __token_finalTeamA = ProtoWriter.StartSubItem(__key_4__, writer);
                Write(__key_4__, writer);
                ProtoWriter.EndSubItem(__token_finalTeamA, writer);
            }
            var __key_5__ = obj.finalTeamB;
            if(__key_5__ != null) {
                ProtoWriter.WriteFieldHeader((int)5, (WireType)2, writer);
                SubItemToken __token_finalTeamB = ProtoWriter.StartSubItem(__key_5__, writer);
                Write(__key_5__, writer);
                ProtoWriter.EndSubItem(__token_finalTeamB, writer);
            }
            var __key_6__ = obj.battleScript;
            if(__key_6__ != null) {
                ProtoWriter.WriteFieldHeader((int)6, (WireType)2, writer);
                ProtoWriter.WriteBytes(__key_6__, writer);
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }
        private static Cm_BEX_Data Read(Cm_BEX_Data obj, ProtoReader reader)
        {
            int num;
            while((num = reader.ReadFieldHeader()) > 0) {
                switch(num) {
                case (int)1:
                    if(obj == null) { obj = new Cm_BEX_Data(); ProtoReader.NoteObject(obj, reader); }
                    obj.resultCode = reader.ReadInt32();
                    break;
                case (int)2:
                    if(obj == null) { obj = new Cm_BEX_Data(); ProtoReader.NoteObject(obj, reader); }
                    var __val_errorMessage__ = ProtoReader.AppendBytes(obj.errorMessage, reader);
                    if(__val_errorMessage__ != null) obj.errorMessage = __val_errorMessage__;
                    break;
                case (int)3:
                    if(obj == null) { obj = new Cm_BEX_Data(); ProtoReader.NoteObject(obj, reader); }
                    var __tmp_winSide__ = obj.winSide;
                    var __current_winSide__ = reader.ReadInt32();
                    switch(__current_winSide__) {
                        case (int)1:
                            __tmp_winSide__ = BATTLE_SIDE.BS_SELF;
                            break;
                        case (int)2:
                            __tmp_winSide__ = BATTLE_SIDE.BS_ENEMY;
                            break;
                        case (int)3:
                            __tmp_winSide__ = BATTLE_SIDE.BS_QUIT;
                            break;
                        default:
                            reader.ThrowEnumException(typeof(BATTLE_SIDE), __current_winSide__);
                            break;
                    }
                    obj.winSide = __tmp_winSide__;
                    break;
                case (int)4:
                    {
                        if(obj == null) { obj = new Cm_BEX_Data(); ProtoReader.NoteObject(obj, reader); }
                        var __key_val_finalTeamA__ = obj.finalTeamA;
                        SubItemToken token_finalTeamA = ProtoReader.StartSubItem(reader);
                        var __tmp_finalTeamA = Read(__key_val_finalTeamA__, reader);
                        ProtoReader.EndSubItem(token_finalTeamA, reader);
                        var __val_finalTeamA__ = __tmp_finalTeamA;
                        if(__val_finalTeamA__ != null) obj.finalTeamA = __val_finalTeamA__;
                        break;
                    }
                case (int)5:
                    {
                        if(obj == null) { obj = new Cm_BEX_Data(); ProtoReader.NoteObject(obj, reader); }
                        var __key_val_finalTeamB__ = obj.finalTeamB;
                        SubItemToken token_finalTeamB = ProtoReader.StartSubItem(reader);
                        var __tmp_finalTeamB = Read(__key_val_finalTeamB__, reader);
                        ProtoReader.EndSubItem(token_finalTeamB, reader);
                        var __val_finalTeamB__ = __tmp_finalTeamB;
                        if(__val_finalTeamB__ != null) obj.finalTeamB = __val_finalTeamB__;
                        break;
                    }
                case (int)6:
                    if(obj == null) { obj = new Cm_BEX_Data(); ProtoReader.NoteObject(obj, reader); }
                    var __val_battleScript__ = ProtoReader.AppendBytes(obj.battleScript, reader);
                    if(__val_battleScript__ != null) obj.battleScript = __val_battleScript__;
                    break;
                default:
                    if(obj == null) { obj = new Cm_BEX_Data(); ProtoReader.NoteObject(obj, reader); }
                    reader.AppendExtensionData(obj);
                    break;
                }
            }
            if(obj == null) { obj = new Cm_BEX_Data(); ProtoReader.NoteObject(obj, reader); }
            return obj;
        }
    }
}
