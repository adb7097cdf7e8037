/*
 * Equality predicate that UnaryPredicate renders as "it.field = @name", or as "it.field IS NULL"
 * when the value is null.
 */
namespace DataUtils {
    /// <summary>
    /// equal比较谓词
    /// </summary>
    public sealed class EqualPredicate : UnaryPredicate {
        public EqualPredicate() {
        }

        public EqualPredicate(string field, string name, object value) : base(field, name, value) {
        }

        public override CompareOperator Compare {
            get {
                return CompareOperator.Equal;
            }
        }
    }
}
