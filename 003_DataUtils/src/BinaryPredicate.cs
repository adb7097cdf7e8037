/*
 * Base for predicates that need two parameters. They are held as the first two entries of the
 * shared Parameters list and exposed as Parameter1 and Parameter2. Subclasses supply the operator
 * and the text rendering, while this class supplies the ObjectParameter conversion.
 */
namespace DataUtils {
    /// <summary>
    /// 二元查询谓词
    /// </summary>
    public abstract class BinaryPredicate : PredicateItemBase {
        public BinaryPredicate() {
            // Both slots are created up front so Parameter1 and Parameter2 can index 0 and 1
            // without checks.
            this.Parameters.Add(new PredicateParameter());
            this.Parameters.Add(new PredicateParameter());
        }

        public BinaryPredicate(string field1, string name1, object value1,
            string name2, object value2)
            : this() {
            this.Parameter1.FieldName = field1;
            this.Parameter1.ParameterName = name1;
            this.Parameter1.ParameterValue = value1;

            // Both parameters target the same field, field1; only their names and values differ.
            this.Parameter2.FieldName = field1;
            this.Parameter2.ParameterName = name2;
            this.Parameter2.ParameterValue = value2;
        }

        public PredicateParameter Parameter1 {
            get {
                return this.Parameters[0];
            }
        }

        public PredicateParameter Parameter2 {
            get {
                return this.Parameters[1];
            }
        }

        public override System.Data.Objects.ObjectParameter[] GetObjectParameters() {
            // Emits no parameters unless both values are set, matching the empty rendering in
            // BetweenPredicate.
            if (Parameter1.ParameterValue == null
                || Parameter2.ParameterValue == null)
                return new System.Data.Objects.ObjectParameter[0];
            return new System.Data.Objects.ObjectParameter[] {
                new System.Data.Objects.ObjectParameter(Parameter1.ParameterName, Parameter1.ParameterValue),
                new System.Data.Objects.ObjectParameter(Parameter2.ParameterName, Parameter2.ParameterValue)
            };
        }
    }
}
