/*
 * Checks how PredicateUtil builds an Entity SQL condition over it. Items that share a Group number
 * are bracketed together, each added item is joined by And or Or, and parameters collect in the
 * order the items were added. Also checks that a between with a null bound adds no text or
 * parameters, and that an empty util or a like with a null value throws when the text is built.
 */
using System.Linq;
using DataUtils;
using Xunit;

namespace Tests.Small
{
    public class PredicateUtilTests
    {
        [Fact]
        public void GroupsJoinedByAndOrBecomeEntitySqlWithTheirParameters()
        {
            var p = new PredicateUtil();
            p.Add(new EqualPredicate("Sex", "sex", "男"));
            p.Or(new LikePredicate("Name", "name", "%张%"));
            // Group 1 opens a new bracket; the And joining it to the first group stands outside
            // both brackets, as the expected string shows.
            p.And(new BetweenPredicate("Age", "a1", 10, "a2", 20) { Group = 1 });
            var statuses = new InPredicate { Group = 1 };
            statuses.AddParameter("Status", "s1", "01");
            statuses.AddParameter("Status", "s2", "02");
            p.And(statuses);
            // A null value turns not-equal into IS NOT NULL with no parameter, so memo is absent
            // from the parameter list.
            p.Or(new NotEqualPredicate("Memo", "memo", typeof(string), null) { Group = 2 });

            Assert.Equal("(it.Sex = @sex Or it.Name like @name) And (it.Age between @a1 and @a2 And it.Status in {@s1,@s2}) Or (it.Memo  IS NOT  NULL)",
                p.ToPredicate());
            Assert.Equal(new[] { "sex", "name", "a1", "a2", "s1", "s2" }, p.Parameters.Select(x => x.Name).ToArray());
            // Index 3 is a2, the upper bound of the between.
            Assert.Equal(20, p.Parameters[3].Value);
        }

        [Fact]
        public void ABetweenWithAMissingBoundIsLeftOut()
        {
            var p = new PredicateUtil();
            // With its upper bound null this between yields nothing, and the And that follows is
            // not printed because nothing precedes it.
            p.Add(new BetweenPredicate("Age", "a1", 10, "a2", null));
            p.And(new EqualPredicate("Sex", "sex", "女"));
            Assert.Equal("it.Sex = @sex", p.ToPredicate().Trim());
            Assert.Single(p.Parameters);
        }

        [Fact]
        public void AnEmptyPredicateAndANullLikeAreRefused()
        {
            Assert.ThrowsAny<System.Exception>(() => new PredicateUtil().ToPredicate());
            Assert.ThrowsAny<System.Exception>(() => new LikePredicate("Name", "n", null).ToPredicate());
        }
    }
}
