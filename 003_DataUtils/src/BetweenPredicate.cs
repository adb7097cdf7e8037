/*
 * Renders a between condition over one field using the two parameters held by the binary base, and
 * reports the Between operator for it.
 */
namespace DataUtils {
    /// <summary>
    /// sql的between查询谓词
    /// </summary>
    public sealed class BetweenPredicate : BinaryPredicate {
        public BetweenPredicate() {
        }

        public BetweenPredicate(string field1, string name1, object value1,
            string name2, object value2)
            : base(field1, name1, value1, name2, value2) {
        }

        public override CompareOperator Compare {
            get {
                return CompareOperator.Between;
            }
        }

        public override string ToPredicate() {
            // If either bound is null the predicate renders as an empty string, which
            // PredicateUtil.ToPredicate skips; GetObjectParameters returns nothing in that same
            // case.
            if (Parameter1.ParameterValue == null
                || Parameter2.ParameterValue == null)
                return string.Empty;
            return string.Format("it.{0} between @{1} and @{2}",
                        this.Parameter1.FieldName, this.Parameter1.ParameterName, this.Parameter2.ParameterName);
        }
    }
}
