/*
 * Like predicate rendered by UnaryPredicate as "it.field like @name"; the pattern, wildcards
 * included, goes unchanged into the parameter value, and a null value throws.
 */
namespace DataUtils {
    /// <summary>
    /// like比谓词
    /// 例：it.field like @fieldLike
    /// </summary>
    public sealed class LikePredicate : UnaryPredicate {
        public LikePredicate() {
        }

        public LikePredicate(string field, string name, object value)
            : base(field, name, value) {
        }

        public override CompareOperator Compare {
            get {
                return CompareOperator.Like;
            }
        }
    }
}
