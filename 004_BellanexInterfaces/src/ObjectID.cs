/*
 * Identifies an object by number plus type; two ids are equal only when both fields match.
 */
namespace Bellanex.Interfaces
{
    public class ObjectID
    {
        public long Uid;
        public int UidType;

        public override int GetHashCode()
        {
            // XOR lets unequal ids collide: Uid 4 type 1 and Uid 5 type 0 both hash to 5.
            return this.Uid.GetHashCode() ^ this.UidType.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            if (obj is ObjectID idObj)
            {
                return (idObj.UidType == this.UidType && idObj.Uid == this.Uid);
            }
            else {
                return false;
            }
        }
    }
}
