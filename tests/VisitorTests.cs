/*
 * Confirms TestVisitorVisitor can be used wherever an AbstractVisitor is expected.
 */
using CMicroParser;
using GARVILIO;
using Xunit;

public class VisitorTests {
    [Fact]
    public void TestVisitorVisitorIsAnAbstractVisitor() {
        Assert.IsAssignableFrom<AbstractVisitor>(new TestVisitorVisitor());
    }
}
