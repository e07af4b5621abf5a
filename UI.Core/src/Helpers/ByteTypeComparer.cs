namespace UI.Core.Helpers
{
    public class ByteTypeComparer : TypeComparerBase
    {
        /// <summary>
        /// Values compare by parsed number, so "007" and the byte 7 count as equal.
        /// </summary>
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

            // Try parse to byte
            byte oldByte;
            // Text outside 0 to 255, like "256", fails to parse and counts as changed.
            if (!byte.TryParse(oldValue.ToString(), out oldByte))
            {
                return false;
            }

            byte newByte;
            if (!byte.TryParse(newValue.ToString(), out newByte))
            {
                return false;
            }

            // Compare the parsed byte values
            return oldByte.Equals(newByte);
        }
    }
}
