// Example: a caller signs in through the library against the running stand-in and calls two facades.
using System;
using EMRS.DataModel;
using NorbeLio;
using NorbeLio.IHDComm;
using NorbeLio.LANNEVELAct;

class Program
{
    static int Main(string[] args)
    {
        // Exactly two arguments are expected, user then password; any other count prints the usage
        // line and exits with code 2.
        if (args.Length != 2)
        {
            Console.WriteLine("usage: NorbeLio.Example.exe <user> <password>");
            return 2;
        }
        CIHDUserSession clsUserSession = new CIHDUserSession();
        bool bValid = false;
        // The verdict arrives through the ref flag while the return value is discarded; an invalid
        // user ends the run with exit code 1.
        new CIHDUserAdmin(clsUserSession).IsUserValid(args[0], args[1], "", ref bValid);
        Console.WriteLine("valid: " + bValid);
        if (!bValid)
            return 1;

        // A ref argument must be assigned before the call, so the mode starts as Password.
        IHDEnumUserValidMode eMode = IHDEnumUserValidMode.Password;
        int nRet = new CIHDSystemPolicy(clsUserSession).GetUserValidateMode(ref eMode);
        Console.WriteLine("GetUserValidateMode: " + nRet + ", mode " + eMode);

        // BeginBusiness and EndBusiness run on this one instance, in that order, and it is built
        // on the same session as the other facades.
        CIHDBusinessLog clsBusinessLog = new CIHDBusinessLog(clsUserSession);
        Console.WriteLine("BeginBusiness: " + clsBusinessLog.BeginBusiness(1, "P000001"));
        Console.WriteLine("EndBusiness: " + clsBusinessLog.EndBusiness());
        return 0;
    }
}
