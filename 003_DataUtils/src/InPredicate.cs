using System;
using System.Text;

namespace DataUtils {
    public sealed class InPredicate : PredicateItemBase {
        /// <summary>
        /// 转换为sql谓词
        /// </summary>
        /// <returns></returns>
        public override string ToPredicate() {
            // An empty list would produce "in {}", so rendering is refused outright.
            if (Parameters.Count == 0) throw new Exception("未找到任何可用参数。");
            var sbPredicate = new StringBuilder();
            // The column name comes from the first parameter only; FieldName on later parameters
            // is not used.
            sbPredicate.AppendFormat("it.{0} in {{", Parameters[0].FieldName);
            foreach (PredicateParameter pParameter in Parameters) {
                sbPredicate.AppendFormat("@{0},", pParameter.ParameterName);
            }
            // Drops the trailing comma. For example, parameters a, b give "it.Id in {@a,@b}".
            return sbPredicate.ToString().Substring(0, sbPredicate.Length - 1) + "}";
        }

        /// <summary>
        /// 转换为ObjectParameter
        /// </summary>
        /// <returns></returns>
        public override System.Data.Objects.ObjectParameter[] GetObjectParameters() {
            // Unlike the unary and binary predicates, null values are not filtered here; every
            // parameter in the list is passed on.
            var ps = new System.Data.Objects.ObjectParameter[Parameters.Count];
            for (int i = 0; i < ps.Length; i++) {
                ps[i] = new System.Data.Objects.ObjectParameter(Parameters[i].ParameterName, Parameters[i].ParameterValue);
            }
            return ps;
        }

        /// <summary>
        /// 比较操作符
        /// </summary>
        public override CompareOperator Compare {
            get { return CompareOperator.In; }
        }

        /// <summary>
        /// 添加参数
        /// </summary>
        /// <param name="field"></param>
        /// <param name="name"></param>
        /// <param name="value"></param>
        public void AddParameter(string field, string name, object value) {
            // The type is taken from the value itself, so value must not be null here.
            AddParameter(field, name, value.GetType(), value);
        }

        /// <summary>
        /// 添加参数
        /// </summary>
        /// <param name="field"></param>
        /// <param name="name"></param>
        /// <param name="type"></param>
        /// <param name="value"></param>
        public void AddParameter(string field, string name, Type type, object value) {
            // Each value needs its own distinct parameter name, because names become the
            // @placeholders in the query text.
            Parameters.Add(new PredicateParameter(field, name, type, value));
        }
    }
}
