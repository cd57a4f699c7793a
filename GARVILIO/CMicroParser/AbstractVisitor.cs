/*
 * Empty abstract base whose protected constructor lets only subclasses construct it.
 */
namespace CMicroParser {
    public abstract class AbstractVisitor {

        protected AbstractVisitor() {}
    }
}
