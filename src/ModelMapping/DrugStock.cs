/*
 * Declares the DrugStock class in ModelMapping; it carries no members of its own.
 */
namespace ModelMapping
{
    public class DrugStock
    {
    }
}
