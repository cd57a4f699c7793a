/*
 * Declares a subclass of AbstractVisitor that only inherits its behavior and adds nothing.
 */
using CMicroParser;


namespace GARVILIO {
    public class TestVisitorVisitor : AbstractVisitor {

        public TestVisitorVisitor() : base() {}
    }
}
