/*
 * Compares two values as ushort by parsing their strings; two nulls are equal, and one null or an
 * unparsable value counts as unequal.
 */
namespace UI.Core.Helpers
{
    public class UInt16TypeComparer : TypeComparerBase
    {
        public override bool Compare(object oldValue, object newValue)
        {
            // If both are null, they are equal
            if (oldValue == null && newValue == null)
            {
                return true;
            }

            if (oldValue == null || newValue == null)
            {
                return false;
            }

            // Try parse to ushort
            ushort oldUInt16;
            // Out-of-range text such as "-1" or "70000" fails here, so even identical strings
            // compare unequal.
            if (!ushort.TryParse(oldValue.ToString(), out oldUInt16))
            {
                return false;
            }

            // Parsing drops leading zeros, so "007" and 7 both yield 7 and compare equal.
            ushort newUInt16;
            if (!ushort.TryParse(newValue.ToString(), out newUInt16))
            {
                return false;
            }

            // Compare the parsed ushort values
            return oldUInt16.Equals(newUInt16);
        }
    }
}
