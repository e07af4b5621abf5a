namespace UI.Core.Helpers
{
    /// <summary>
    /// Tells whether a parameter's new value differs from its old one, for one value type.
    /// </summary>
    public abstract class TypeComparerBase
    {
        /// <summary>
        /// True when both values stand for the same value.
        /// </summary>
        public abstract bool Compare(object oldValue, object newValue);
    }
}
