using DataUtils;
using Xunit;

namespace Tests.Small
{
    public class PredicateUtilTests
    {
        [Fact]
        public void Placeholder() { }
    }
}
