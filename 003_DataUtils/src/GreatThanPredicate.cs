/*
 * Greater-than predicate rendered by UnaryPredicate as "it.field > @name"; a null value makes
 * ToPredicate throw, since only Equal and NotEqual have a null form.
 */
namespace DataUtils {
    /// <summary>
    /// 大于比较谓词
    /// </summary>
    public sealed class GreatThanPredicate : UnaryPredicate {
        public GreatThanPredicate() {
        }

        public GreatThanPredicate(string field, string name, object value)
            : base(field, name, value) {
        }

        public override CompareOperator Compare {
            get {
                return CompareOperator.GreatThan;
            }
        }
    }
}
