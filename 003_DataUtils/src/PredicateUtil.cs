/*
 * Collects predicate items together with the And or Or that joins each one to the item before it,
 * then builds one combined condition string and the ObjectParameter array that goes with it. The
 * logics list runs one entry behind predicateItems: the first item has no operator, and item i is
 * joined by logics[i - 1]. ToPredicate reorders both lists by Group before rendering, so
 * Parameters read afterwards follows the sorted order.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace DataUtils {
    /// <summary>
    /// 存储和紧邻其后的逻辑运算符类型
    /// </summary>
    public class PredicateUtil {
        /// <summary>
        /// 逻辑运算符
        /// </summary>
        public enum LogicOperator {
            /// <summary>
            /// and
            /// </summary>
            And,
            /// <summary>
            /// or
            /// </summary>
            Or
        }

        private readonly List<PredicateItemBase> predicateItems;
        /// <summary>
        /// Always one entry shorter than predicateItems once an item exists; logics[i - 1] joins
        /// item i to the item before it.
        /// </summary>
        private readonly List<LogicOperator> logics;

        public PredicateUtil() {
            this.predicateItems = new List<PredicateItemBase>();
            this.logics = new List<LogicOperator>();
        }

        public bool HasPredicate {
            get {
                return predicateItems.Count > 0;
            }
        }
        /// <summary>
        /// 添加查询谓词基元素
        /// </summary>
        /// <param name="item"></param>
        public void Add(PredicateItemBase item) {
            And(item);
        }

        /// <summary>
        /// 添加名为and的查询谓词基元素
        /// </summary>
        /// <param name="item"></param>
        public void And(PredicateItemBase item) {
            this.predicateItems.Add(item);
            // The first item gets no operator, which keeps logics aligned one behind
            // predicateItems.
            if (this.predicateItems.Count > 1) {
                this.logics.Add(LogicOperator.And);
            }
        }

        /// <summary>
        /// 添加名为or的查询谓词基元素
        /// </summary>
        /// <param name="item"></param>
        public void Or(PredicateItemBase item) {
            this.predicateItems.Add(item);
            if (this.predicateItems.Count > 1) {
                this.logics.Add(LogicOperator.Or);
            }
        }

        /// <summary>
        /// 转换为sql谓词
        /// </summary>
        /// <returns></returns>
        public string ToPredicate() {
            if (this.predicateItems.Count == 0) throw new Exception("未找到可用的查询谓词。");
            var sbPredicate = new StringBuilder();

            var sbGroup = new StringBuilder();

            // Sorting by Group brings the items of each group next to each other.
            // Each item keeps the operator that preceded it when it was added.
            var order = Enumerable.Range(0, this.predicateItems.Count).OrderBy(k => this.predicateItems[k].Group).ToList();
            var sortedItems = order.Select(k => this.predicateItems[k]).ToList();
            // Rebuilds the operator list in the new order: each item after the first keeps its own
            // original operator, and the original first item, which had none, is given And.
            var sortedLogics = order.Skip(1).Select(k => k == 0 ? LogicOperator.And : this.logics[k - 1]).ToList();
            // Both lists are overwritten, so the sorted order persists for later calls and for
            // Parameters.
            this.predicateItems.Clear();
            this.predicateItems.AddRange(sortedItems);
            this.logics.Clear();
            this.logics.AddRange(sortedLogics);
            var lastGroup = this.predicateItems[0].Group;
            for (int i = 0; i < this.predicateItems.Count; i++) {
                var tempPredicate = this.predicateItems[i].ToPredicate();
                if (string.IsNullOrWhiteSpace(tempPredicate)) continue;
                if (lastGroup != this.predicateItems[i].Group) {
                    // A change of group closes the block so far in parentheses and joins it to the
                    // new block with the operator of the item that opens the new group. For
                    // example, A in group 0 plus B added with And and C added with Or in group 1
                    // yields "(A) And (B Or C)".
                    sbGroup.AppendFormat("({0}) {1} ", sbPredicate.ToString().Trim(), logics[i - 1]);
                    lastGroup = this.predicateItems[i].Group;
                    sbPredicate.Clear();
                }
                // The first item of a block gets no operator; an item skipped for empty text drops
                // its own operator, and the next item uses its own.
                sbPredicate.AppendFormat("{0} {1} ", (sbPredicate.Length == 0 ? "" : this.logics[i - 1].ToString()), tempPredicate);
            }
            // With a single group the text is returned without parentheses and untrimmed, so it
            // starts and ends with a space, as in " A And B ".
            if (sbGroup.Length == 0) {
                return sbPredicate.ToString();
            }
            sbGroup.AppendFormat("({0})", sbPredicate.ToString().Trim());
            return sbGroup.ToString();
        }

        /// <summary>
        /// 参数
        /// </summary>
        public System.Data.Objects.ObjectParameter[] Parameters {
            // Concatenates each item's parameters in list order; unary or between items with null
            // values contribute none, so the names line up with the rendered text.
            get {
                ArrayList al = new ArrayList();
                foreach (PredicateItemBase item in this.predicateItems) {
                    al.AddRange(item.GetObjectParameters());
                }
                return (System.Data.Objects.ObjectParameter[])al.ToArray(typeof(System.Data.Objects.ObjectParameter));
            }
        }
    }
}
