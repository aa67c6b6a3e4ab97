/*
 * Stores one instrument's address, identifier, user name and encrypted password as serializable
 * properties, and defines instrument identity by IP address alone. Two instruments with the same
 * IP are equal even if their IDs or credentials differ. This lets lists and settings match
 * discovered entries against stored ones.
 */
using System;
using System.Runtime.Serialization;
using SydaLia.Net;

namespace Maps.Plugin.Aldalix.Manager
{
    [DataContract(IsReference = true)]
    public sealed class AldalixInstrument : SerializabePropertiesBase, IEquatable<AldalixInstrument>
    {
        [DataMember] public string InstrumentID { get => Get<string>("InstrumentID"); set => Set<string>(value, "InstrumentID"); }
        [DataMember] public string IP { get => Get<string>("IP"); set => Set<string>(value, "IP"); }
        [DataMember] public string User { get => Get<string>("User"); set => Set<string>(value, "User"); }
        [DataMember] public byte[] PassWordEncrypted { get => Get<byte[]>("PassWordEncrypted"); set => Set<byte[]>(value, "PassWordEncrypted"); }

        public AldalixInstrument(string address, string instrumentID, string user = null, byte[] password = null)
        {
            IP = address;
            InstrumentID = instrumentID;
            User = user;
            PassWordEncrypted = password;
        }

        /// <summary>
        /// With an ID the result is the ID followed by the IP in parentheses; without one it is the
        /// IP alone, or an empty string when IP is null.
        /// </summary>
        public override string ToString()
        {
            if (!string.IsNullOrEmpty(InstrumentID))
            {
                return this.InstrumentID + " (" + this.IP + ")";
            }
            return this.IP ?? "";
        }

        /// <summary>
        /// Based on IP alone, matching Equals; a null IP hashes to zero.
        /// </summary>
        public override int GetHashCode()
        {
            return IP?.GetHashCode() ?? 0;
        }
        
        public override bool Equals(object obj)
        {
            // An AldalixIdentifier is also accepted and compared by its Ip, so a discovered device
            // can be matched against stored instruments directly.
            if (obj is AldalixInstrument other)
            {
                return Equals(other);
            }
            else if (obj is AldalixIdentifier identifier)
            {
                return IP == identifier.Ip;
            }
            else
            {
                return false;
            }
        }

        public bool Equals(AldalixInstrument other)
        {
            return IP == other?.IP;
        }

        public static bool operator ==(AldalixInstrument left, AldalixInstrument right)
        {
            // The object casts keep this check from calling the operator again. Two nulls are
            // equal and a single null is not; otherwise IP equality decides.
            if ((object)left == null || (object)right == null)
            {
                return (object)left == (object)null && (object)right == (object)null;
            }
            return left.Equals(right);
        }

        public static bool operator !=(AldalixInstrument left, AldalixInstrument right)
        {
            return !(left == right);
        }
    }
}
