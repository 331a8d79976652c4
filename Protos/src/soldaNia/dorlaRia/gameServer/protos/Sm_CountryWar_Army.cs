/*
 * Describes one army in the country-war contract: its id, a status, a long deadCd, a repeated list
 * of hero placements, the city it is in, an optional on-the-way sub-message and a finalCityId.
 * Sm_CountryWar carries these objects in its armies list. Every optional member is skipped on the
 * wire when it equals its default. For example, an army with id 0, status IN_IDLE, no heroes, no
 * on-the-way data and both city ids at 0 serializes to zero bytes.
 */
using System;
using global::System.Collections.Generic;
namespace soldaNia.dorlaRia.gameServer.protos
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="Sm_CountryWar_Army")]
    public class Sm_CountryWar_Army : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// No member is 0. The IN_IDLE initializer on _status keeps a new instance at a named
        /// value, and IN_IDLE is also what a reader gets when tag 2 is absent.
        /// </summary>
        [global::ProtoBuf.ProtoContract(Name="ArmyStatus")]
        public enum ArmyStatus
            {
            
            [global::ProtoBuf.ProtoEnum(Name="IN_IDLE", Value=1)]
            IN_IDLE = 1,
            
            [global::ProtoBuf.ProtoEnum(Name="ON_THE_WAY", Value=2)]
            ON_THE_WAY = 2,
            
            [global::ProtoBuf.ProtoEnum(Name="IN_BATTLE", Value=3)]
            IN_BATTLE = 3,
            
            [global::ProtoBuf.ProtoEnum(Name="DEAD", Value=4)]
            DEAD = 4
        }
        
        private int _armyId = default(int);
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"armyId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int armyId
        {
            get { return _armyId; }
            set { _armyId = value; }
        }

        private ArmyStatus _status = ArmyStatus.IN_IDLE;
        [global::System.ComponentModel.DefaultValue(ArmyStatus.IN_IDLE)]
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public ArmyStatus status
        {
            get { return _status; }
            set { _status = value; }
        }

        /// <summary>
        /// This is encoded as a two's-complement varint. 0 is the default and is not written.
        /// </summary>
        private long _deadCd = default(long);
        [global::System.ComponentModel.DefaultValue(default(long))]
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"deadCd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long deadCd
        {
            get { return _deadCd; }
            set { _deadCd = value; }
        }

        /// <summary>
        /// This list uses the same element type as the request's heroAndLocs, so entries can be
        /// passed between the two messages without conversion. It is read-only and filled by
        /// appending.
        /// </summary>
        private readonly List<Sm_CountryWar_Hero_And_Loc> _heroAndLocs = new List<Sm_CountryWar_Hero_And_Loc>();
        [global::ProtoBuf.ProtoMember(4, Name=@"heroAndLocs", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<Sm_CountryWar_Hero_And_Loc> heroAndLocs
        {
            get { return _heroAndLocs; }
        }

        private int _inCityId = default(int);
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"inCityId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int inCityId
        {
            get { return _inCityId; }
            set { _inCityId = value; }
        }

        /// <summary>
        /// This is null unless it is set, and it is only written when it is non-null.
        /// </summary>
        private Sm_CountryWar_Army_On_The_Way _onTheWayStatus = default(Sm_CountryWar_Army_On_The_Way);
        [global::System.ComponentModel.DefaultValue(null)]
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"onTheWayStatus", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public Sm_CountryWar_Army_On_The_Way onTheWayStatus
        {
            get { return _onTheWayStatus; }
            set { _onTheWayStatus = value; }
        }

        /// <summary>
        /// This is a separate tag from inCityId, so the two ids can differ. Both default to 0 and
        /// are omitted when they are 0.
        /// </summary>
        private int _finalCityId = default(int);
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"finalCityId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int finalCityId
        {
            get { return _finalCityId; }
            set { _finalCityId = value; }
        }

        /// <summary>
        /// Unrecognized tags on an army are stored here and written back on the next serialization.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
