/*
 * Generic subclass of List<T> adding no members; any element type works.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDList<T> : List<T>
    {
    }
}
