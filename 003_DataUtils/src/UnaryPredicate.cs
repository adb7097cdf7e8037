/*
 * Base for conditions with one parameter, stored as the only entry of the Parameters list and
 * exposed as Parameter. It renders "it.field op @name" using the operator from ParseOperator, or
 * an IS NULL or IS NOT NULL test when the value is null. It emits a matching ObjectParameter only
 * when the value is set. Subclasses override only Compare.
 */
using System;

namespace DataUtils {
    /// <summary>
    /// 一元查询谓词
    /// </summary>
    public abstract class UnaryPredicate : PredicateItemBase {
        public UnaryPredicate()
            : base() {
            // The slot is created even by the parameterless constructor, so Parameter can always
            // index 0.
            Parameters.Add(new PredicateParameter());
        }

        public UnaryPredicate(string field, string name, object value)
            : this() {
            this.Parameter.FieldName = field;
            this.Parameter.ParameterName = name;
            this.Parameter.ParameterValue = value;
        }

        public UnaryPredicate(string field, string name, Type type, object value)
            : this() {
            this.Parameter.FieldName = field;
            this.Parameter.ParameterName = name;
            // The type is set before the value so the value setter does not infer one; when type
            // is null, the value's own type is used instead.
            this.Parameter.ParameterType = type;
            this.Parameter.ParameterValue = value;
        }
        /// <summary>
        /// 唯一一个参数
        /// </summary>
        public PredicateParameter Parameter {
            get { return Parameters[0]; }
        }

        /// <summary>
        /// 转换为sql谓词
        /// </summary>
        /// <returns></returns>
        public override string ToPredicate() {
            // A null value becomes an IS test with no parameter; ParseNullOperator throws for any
            // operator other than Equal or NotEqual, including the None returned here by default.
            if (Parameter.ParameterValue == null) {
                return string.Format("it.{0} {1} NULL", Parameter.FieldName, ParseNullOperator());
            }
            return string.Format("it.{0} {1} @{2}", Parameter.FieldName, ParseOperator(), Parameter.ParameterName);
        }

        /// <summary>
        /// 转换为ObjectParameter
        /// </summary>
        /// <returns></returns>
        public override System.Data.Objects.ObjectParameter[] GetObjectParameters() {
            // No parameter is emitted for a null value, matching the NULL literal that ToPredicate
            // writes.
            if (Parameter.ParameterValue == null)
                return new System.Data.Objects.ObjectParameter[0];
            return new System.Data.Objects.ObjectParameter[] {
                new System.Data.Objects.ObjectParameter(Parameter.ParameterName, Parameter.ParameterValue)
            };
        }

        /// <summary>
        /// 比较操作符
        /// </summary>
        public override CompareOperator Compare {
            get { return CompareOperator.None; }
        }
    }
}
