/*
 * Declares the OutpOrderDesc class in ModelMapping; it defines no fields or methods.
 */
namespace ModelMapping
{
    public class OutpOrderDesc
    {
    }
}
