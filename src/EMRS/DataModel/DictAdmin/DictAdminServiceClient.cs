namespace EMRS.DataModel.DictAdmin
{
    /// <summary>
    /// The name under which CIHDDictAdmin creates NorbeLio.DictAdminServiceClient.
    /// </summary>
    public class DictAdminServiceClient : NorbeLio.DictAdminServiceClient
    {
    }
}
