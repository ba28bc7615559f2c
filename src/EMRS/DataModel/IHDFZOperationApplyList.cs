/*
 * IHDFZOperationApplyList is List<IHDFZOperationApply> under its own name, adding nothing further.
 */
using System.Collections.Generic;

namespace EMRS.DataModel
{
    public class IHDFZOperationApplyList : List<IHDFZOperationApply>
    {
    }
}
