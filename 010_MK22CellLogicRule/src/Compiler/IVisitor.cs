/*
 * Visitor contract with one Visit overload per expression node type.
 */
namespace MK22CellLogicRule.Compiler
{
    public interface IVisitor
    {
        void Visit(UnaryExpression expression);
        void Visit(BinaryExpression expression);
        void Visit(Variable variable);
    }
}
