/*
 * Greater-than-or-equal predicate rendered by UnaryPredicate with ">="; like the other ordering
 * comparisons, a null value has no IS form and ToPredicate throws.
 */
namespace DataUtils {
    /// <summary>
    /// 大于等于比较谓词
    /// 例：it.field >= @fieldGTE
    /// </summary>
    public sealed class GreaterThanOrEqualPredicate : UnaryPredicate {
        public GreaterThanOrEqualPredicate() {
        }

        public GreaterThanOrEqualPredicate(string field, string name, object value)
            : base(field, name, value) {
        }

        public override CompareOperator Compare {
            get {
                return CompareOperator.GreaterThanOrEqual;
            }
        }
    }
}
