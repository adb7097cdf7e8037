/*
 * Defines the common shape of one query condition: a list of named parameters, a comparison
 * operator, a group number, and two conversions used as a pair. ToPredicate produces the condition
 * text and GetObjectParameters produces the matching ObjectParameter values. Subclasses fix how
 * many parameters they hold by adding them in their constructors and read them back by index.
 * ParseOperator and ParseNullOperator map the Compare value to the operator text the renderers
 * insert. The nested PredicateParameter carries field, parameter name, value and type, and infers
 * the type from the first non-null value.
 */
using System;
using System.Collections.Generic;

namespace DataUtils {
    /// <summary>
    /// 查询谓词的抽象基类
    /// </summary>
    public abstract class PredicateItemBase {
        public PredicateItemBase() {
            // The list is created here and its setter is private, so subclasses and callers add to
            // this one instance but never replace it.
            Parameters = new List<PredicateParameter>();
        }

        #region 属性成员

        private List<PredicateParameter> _parameters;
        /// <summary>
        /// 所需参数
        /// </summary>
        public List<PredicateParameter> Parameters {
            get { return _parameters; }
            private set { _parameters = value; }
        }

        /// <summary>
        /// 比较操作符
        /// </summary>
        public abstract CompareOperator Compare { get; }

        private int _group;
        /// <summary>
        /// 分组依据
        /// </summary>
        public int Group {
            get { return _group; }
            set { _group = value; }
        }

        #endregion

        #region 公有方法

        /// <summary>
        /// 转换为sql谓词
        /// </summary>
        /// <returns></returns>
        public abstract string ToPredicate();

        /// <summary>
        /// 转换为ObjectParameter
        /// </summary>
        /// <returns></returns>
        public abstract System.Data.Objects.ObjectParameter[] GetObjectParameters();
        #endregion

        /// <summary>
        /// 转换运算符
        /// </summary>
        /// <returns></returns>
        protected string ParseOperator() {
            // Maps Compare to the operator text placed between field and parameter; None yields a
            // single space, and any value not listed falls back to "=".
            switch (Compare) {
                case CompareOperator.None:
                    return " ";
                case CompareOperator.Equal:
                    return "=";
                case CompareOperator.GreatThan:
                    return ">";
                case CompareOperator.GreaterThanOrEqual:
                    return ">=";
                case CompareOperator.LessThan:
                    return "<";
                case CompareOperator.LessThanOrEqual:
                    return "<=";
                case CompareOperator.NotEqual:
                    return "<>";
                case CompareOperator.Between:
                    return "bewteen";
                case CompareOperator.In:
                    return "in";
                case CompareOperator.Like:
                    return "like";
                default:
                    return "=";
            }
        }

        /// <summary>
        /// 转换运算符
        /// </summary>
        /// <returns></returns>
        protected string ParseNullOperator() {
            // Only the equality forms have a null counterpart: Equal becomes IS and NotEqual
            // becomes IS NOT, so UnaryPredicate can render "it.field IS NULL". Every other
            // operator, None included, throws here.
            if (Compare == CompareOperator.Equal)
                return " IS ";
            else if (Compare == CompareOperator.NotEqual)
                return " IS NOT ";
            throw new Exception("操作符无效。");
        }

        /// <summary>
        /// 表示参数类型
        /// </summary>
        public enum CompareOperator {
            /// <summary>
            /// 无
            /// </summary>
            None,
            /// <summary>
            /// 等于
            /// </summary>
            Equal,
            /// <summary>
            /// 大于
            /// </summary>
            GreatThan,
            /// <summary>
            /// 大于等于
            /// </summary>
            GreaterThanOrEqual,
            /// <summary>
            /// 小于
            /// </summary>
            LessThan,
            /// <summary>
            /// 小于等于
            /// </summary>
            LessThanOrEqual,
            /// <summary>
            /// 不等于
            /// </summary>
            NotEqual,
            /// <summary>
            /// like
            /// </summary>
            Like,
            /// <summary>
            /// in
            /// </summary>
            In,
            /// <summary>
            /// between and
            /// </summary>
            Between
        }

        /// <summary>
        /// 表示参数
        /// </summary>
        public class PredicateParameter {
            private object _parameterValue;

            /// <summary>
            /// Leaves every member null; the predicate constructors fill the fields in afterwards
            /// through the properties.
            /// </summary>
            public PredicateParameter() {
            }

            public PredicateParameter(string field, string name, object value)
                : this(field, name, null, value) {
            }


            /// <summary>
            /// 构造函数
            /// </summary>
            /// <param name="name">参数名称</param>
            /// <param name="type">参数类型</param>
            /// <param name="value">参数值</param>
            public PredicateParameter(string field, string name, Type type, object value) {
                // ParameterValue is assigned first, which already infers a type from a non-null
                // value; the explicit type, or the value's type when none is given, is then
                // written last and wins.
                FieldName = field;
                ParameterName = name;
                ParameterValue = value;
                if (type == null && value != null)
                    type = value.GetType();
                ParameterType = type;
            }

            private string _fieldName;
            /// <summary>
            /// 参数名称
            /// </summary>
            public string FieldName {
                get { return _fieldName; }
                set { _fieldName = value; }
            }

            private string _parameterName;
            /// <summary>
            /// 参数Name
            /// </summary>
            public string ParameterName {
                get { return _parameterName; }
                set { _parameterName = value; }
            }
            /// <summary>
            /// 参数值
            /// </summary>
            public object ParameterValue {
                get { return _parameterValue; }
                set {
                    _parameterValue = value;
                    // A type is inferred only while none is set, so a later value of another type
                    // leaves the first type in place, and a null value never clears it.
                    if (this.ParameterType == null && value != null)
                        this.ParameterType = value.GetType();
                }
            }

            private Type _parameterType;
            /// <summary>
            /// 参数类型
            /// </summary>
            public Type ParameterType {
                get { return _parameterType; }
                set { _parameterType = value; }
            }
        }
    }
}
