/*
 * Callbacks for walking an expression tree, one for each node kind.
 */
namespace MK73CellLogicRule.Compiler
{
    public interface IVisitor
    {
        void Visit( UnaryExpression expression );

        void Visit( BinaryExpression expression );

        void Visit( Variable variable );
    }
}
