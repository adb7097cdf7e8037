/*
 * Less-than predicate rendered by UnaryPredicate as "it.field < @name"; with a null value
 * ToPredicate throws, because only Equal and NotEqual map to IS forms.
 */
namespace DataUtils {
    /// <summary>
    /// 小于比较谓词
    /// 例：it.field
    /// </summary>
    public sealed class LessThanPredicate : UnaryPredicate {

        public LessThanPredicate() {
        }

        public LessThanPredicate(string field, string name, object value)
            : base(field, name, value) {
        }

        public override CompareOperator Compare {
            get {
                return CompareOperator.LessThan;
            }
        }
    }
}
