/*
 * Declares DrugNameDict in the ModelMapping namespace; it defines no fields or methods.
 */
namespace ModelMapping
{
    public class DrugNameDict
    {
    }
}
