/*
 * Holds a guard's id and boolean expression, both fixed at construction, plus a link to an edge
 * that can change.
 */
namespace Parts.StateCharts
{
    public class Guard : IGuard
    {
        private string _id;
        private IEdge _edge;
        private IBoolean _expr;

        public Guard(string id, IBoolean expr)
        {
            _id = id;
            _expr = expr;
            // Edge reads null until a caller assigns it through the setter.
            _edge = null;
        }

        #region IGuard Members

        public IEdge Edge
        {
            get { return _edge; }
            set { _edge = value; }
        }

        public IBoolean Expr
        {
            get { return _expr; }
        }

        #endregion

        #region IPart Members

        public string ID
        {
            get { return _id; }
        }

        #endregion
    }
}
