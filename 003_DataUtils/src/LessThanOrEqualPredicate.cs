/*
 * Less-than-or-equal predicate that UnaryPredicate renders with "<="; a null value makes its
 * ToPredicate throw rather than emit an IS NULL test.
 */
namespace DataUtils {
    /// <summary>
    /// 小于等于
    /// </summary>
    public sealed class LessThanOrEqualPredicate : UnaryPredicate {

        public LessThanOrEqualPredicate() {

        }

        public LessThanOrEqualPredicate(string field, string name, object value)
            : base(field, name, value) {
        }

        public override CompareOperator Compare {
            get {
                return CompareOperator.LessThanOrEqual;
            }
        }
    }
}
