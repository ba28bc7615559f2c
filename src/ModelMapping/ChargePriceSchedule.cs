/*
 * Declares the ChargePriceSchedule class in ModelMapping; it has no members.
 */
namespace ModelMapping
{
    public class ChargePriceSchedule
    {
    }
}
