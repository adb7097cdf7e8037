/*
 * Not-equal predicate rendered by UnaryPredicate as "it.field <> @name", or as "it.field IS NOT
 * NULL" for a null value; the extra constructor lets a caller set the parameter type instead of
 * inferring it from the value.
 */
using System;

namespace DataUtils {
    /// <summary>
    /// not equal比较谓词
    /// </summary>
    public sealed class NotEqualPredicate : UnaryPredicate {
        public NotEqualPredicate() {
        }

        public NotEqualPredicate(string field, string name, object value)
            : base(field, name, value) {
        }

        public NotEqualPredicate(string field, string name, Type type, object value)
            : base(field, name, type, value) {
        }

        public override CompareOperator Compare {
            get {
                return CompareOperator.NotEqual;
            }
        }
    }
}
