// Stand-in for the hospital system's servers, which cannot be had here. It serves on localhost
// every client endpoint and web-service address that the library's configuration names and answers
// each operation from what it was sent; signing in against its users file is its one real check.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Dispatcher;
using System.Threading;
using System.Web.Services.Protocols;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;

namespace NorbeLio.StandIn
{
    [ServiceContract]
    public interface IStandIn
    {
        [OperationContract(Action = "*", ReplyAction = "*")]
        Message Answer(Message request);
    }

    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class StandIn : IStandIn
    {
        private static readonly string[] aryHeaders = { "UserID", "SessionNo", "DealingNo", "Passport", "ComputerID", "PatientID", "AtDate", "HospitalID" };

        private readonly Dictionary<string, MethodInfo> dicOperations = new Dictionary<string, MethodInfo>();
        private readonly Dictionary<string, MethodInfo> dicSoapOperations = new Dictionary<string, MethodInfo>();
        private readonly Dictionary<string, string[]> dicUsers = new Dictionary<string, string[]>();
        private readonly TextWriter clsLog;
        private int nSessionNo;

        public StandIn(string strUsersPath, TextWriter clsLog)
        {
            this.clsLog = clsLog;
            foreach (string strLine in File.ReadAllLines(strUsersPath))
            {
                string[] aryUser = strLine.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
                if (aryUser.Length == 4 && !aryUser[0].StartsWith("#"))
                    dicUsers[aryUser[0]] = aryUser;
            }
            foreach (Type clsContract in typeof(CIHDConst).Assembly.GetTypes())
            {
                foreach (MethodInfo op in clsContract.GetMethods())
                {
                    SoapDocumentMethodAttribute attrSoap = op.GetCustomAttribute<SoapDocumentMethodAttribute>();
                    if (attrSoap != null)
                        dicSoapOperations[attrSoap.Action] = dicSoapOperations[op.Name] = op;
                }
                ServiceContractAttribute attrContract = clsContract.GetCustomAttribute<ServiceContractAttribute>();
                if (attrContract == null)
                    continue;
                foreach (MethodInfo op in clsContract.GetMethods())
                {
                    OperationContractAttribute attrOp = op.GetCustomAttribute<OperationContractAttribute>();
                    if (attrOp != null)
                        dicOperations[attrOp.Action ?? ContractNamespace(op) + clsContract.Name + "/" + op.Name] = op;
                }
            }
        }

        /// <summary>
        /// Serves every client endpoint address of the configuration file, and the web-service
        /// addresses of its application settings; the caller closes the host.
        /// </summary>
        public static ServiceHost Start(string strConfigPath, string strUsersPath, TextWriter clsLog)
        {
            ServiceHost clsHost = new ServiceHost(new StandIn(strUsersPath, clsLog));
            XElement clsConfig = XDocument.Load(strConfigPath).Root;
            IEnumerable<string> lstAddresses = clsConfig.Element("system.serviceModel").Element("client").Elements("endpoint")
                .Select(e => (string)e.Attribute("address"))
                .Concat(clsConfig.Elements("applicationSettings").Descendants("value").Select(v => v.Value).Where(v => v.StartsWith("http://")));
            // One endpoint a server: it takes the requests for every path below it.
            foreach (string strServer in lstAddresses.Select(a => new Uri(a).GetLeftPart(UriPartial.Authority) + "/").Distinct())
                clsHost.AddServiceEndpoint(typeof(IStandIn), new BasicHttpBinding(), new Uri(strServer));
            clsHost.Open();
            foreach (EndpointDispatcher clsEndpoint in clsHost.ChannelDispatchers.OfType<ChannelDispatcher>().SelectMany(d => d.Endpoints))
                clsEndpoint.AddressFilter = new MatchAllMessageFilter();
            return clsHost;
        }

        public static void Main(string[] args)
        {
            string strDir = AppDomain.CurrentDomain.BaseDirectory;
            Start(args.Length > 0 ? args[0] : Path.Combine(strDir, "NorbeLio.config"),
                args.Length > 1 ? args[1] : Path.Combine(strDir, "users.txt"), Console.Out);
            Console.WriteLine("NorbeLio stand-in ready; Ctrl+C stops it.");
            Thread.Sleep(Timeout.Infinite);
        }

        public Message Answer(Message request)
        {
            string strAction = request.Headers.Action;
            lock (clsLog)
                clsLog.WriteLine(strAction + string.Concat(aryHeaders.Select(h => " " + h + "=" + Header(request, h))));

            MethodInfo op;
            XmlDictionaryReader reader = request.GetReaderAtBodyContents();
            if (!dicOperations.TryGetValue(strAction ?? "", out op))
            {
                if (dicSoapOperations.TryGetValue(strAction ?? "", out op) || dicSoapOperations.TryGetValue(reader.LocalName, out op))
                    return SoapAnswer(request, op, reader);
                throw new FaultException("No operation has the action " + strAction);
            }
            string strNs = ContractNamespace(op);
            ParameterInfo[] aryParams = op.GetParameters();
            object[] aryValues = new object[aryParams.Length];

            reader.ReadStartElement();
            while (reader.MoveToContent() == XmlNodeType.Element)
            {
                int k = Array.FindIndex(aryParams, p => p.Name == reader.LocalName);
                if (k < 0)
                    reader.Skip();
                else
                    aryValues[k] = IsXml(op) ? XmlPart(ValueType(aryParams[k]), aryParams[k].Name, strNs).Deserialize(reader)
                        : new DataContractSerializer(ValueType(aryParams[k]), aryParams[k].Name, strNs).ReadObject(reader);
            }
            for (int k = 0; k < aryParams.Length; k++)
            {
                if (aryParams[k].IsOut)
                    aryValues[k] = Empty(ValueType(aryParams[k]));
            }
            object objResult = op.ReturnType == typeof(int) ? CIHDConst.SUCCEED : Empty(op.ReturnType);
            Check(op, aryValues, ref objResult);

            return Message.CreateMessage(request.Version, op.GetCustomAttribute<OperationContractAttribute>().ReplyAction,
                new Reply(op, strNs, aryValues, objResult));
        }

        /// <summary>
        /// Answers a web-service (SOAP 1.1, document/literal) operation: an array result echoes the
        /// sent array of its type, if any, else it is empty, as is any other result or out value.
        /// </summary>
        private Message SoapAnswer(Message request, MethodInfo op, XmlDictionaryReader reader)
        {
            object[] aryIn = (object[])SoapPart(op, false).Deserialize(reader);
            object objResult = op.ReturnType.IsArray ? aryIn.FirstOrDefault(v => v != null && v.GetType() == op.ReturnType) : null;
            List<object> lstOut = new List<object>();
            if (op.ReturnType != typeof(void))
                lstOut.Add(objResult ?? Empty(op.ReturnType));
            lstOut.AddRange(op.GetParameters().Where(p => p.IsOut).Select(p => Empty(ValueType(p))));
            return Message.CreateMessage(request.Version, null, new SoapReply(SoapPart(op, true), lstOut.ToArray()));
        }

        /// <summary>
        /// The serializer of a web-service request (the in parameters) or response (the result and
        /// the out parameters), by the proxy method's own XML attributes.
        /// </summary>
        private static XmlSerializer SoapPart(MethodInfo op, bool bResponse)
        {
            SoapDocumentMethodAttribute attrSoap = op.GetCustomAttribute<SoapDocumentMethodAttribute>();
            List<XmlReflectionMember> lstMembers = new List<XmlReflectionMember>();
            if (bResponse && op.ReturnType != typeof(void))
                lstMembers.Add(new XmlReflectionMember { MemberName = op.Name + "Result", MemberType = op.ReturnType,
                    XmlAttributes = new XmlAttributes(op.ReturnParameter) });
            foreach (ParameterInfo p in op.GetParameters().Where(p => p.IsOut == bResponse))
                lstMembers.Add(new XmlReflectionMember { MemberName = p.Name, MemberType = ValueType(p), XmlAttributes = new XmlAttributes(p) });
            XmlMembersMapping clsMapping = new XmlReflectionImporter().ImportMembersMapping(bResponse ? op.Name + "Response" : op.Name,
                bResponse ? attrSoap.ResponseNamespace : attrSoap.RequestNamespace, lstMembers.ToArray(), true);
            return XmlSerializer.FromMappings(new XmlMapping[] { clsMapping })[0];
        }

        /// <summary>
        /// The operations answered from the stand-in's own state: sign-in, password and session numbers.
        /// </summary>
        private void Check(MethodInfo op, object[] aryValues, ref object objResult)
        {
            string[] aryUser;
            switch (op.DeclaringType.Name + "." + op.Name)
            {
                case "IUserAdminService.IsUserValid":
                    lock (dicUsers)
                        dicUsers.TryGetValue((string)aryValues[0] ?? "", out aryUser);
                    bool bPass = aryUser != null && aryUser[1] == (string)aryValues[1];
                    aryValues[4] = bPass ? aryUser[2] : "";
                    aryValues[5] = bPass;
                    if (bPass)
                        ((EMRS.DataModel.IHDComputerInfo)aryValues[3]).strComputerID = aryUser[3];
                    break;
                case "IUserAdminService.ChangePwd":
                    lock (dicUsers)
                    {
                        if (dicUsers.TryGetValue((string)aryValues[0] ?? "", out aryUser))
                            aryUser[1] = (string)aryValues[1];
                        else
                            objResult = CIHDConst.DATA_NOT_EXIST;
                    }
                    break;
                case "IBusinessLogService.GetNewSessionNo":
                    aryValues[1] = Interlocked.Increment(ref nSessionNo);
                    break;
            }
        }

        private static string Header(Message request, string strName)
        {
            int i = request.Headers.FindHeader(strName, "");
            return i < 0 ? "" : request.Headers.GetReaderAtHeader(i).ReadElementContentAsString();
        }

        private static string ContractNamespace(MethodInfo op)
        {
            return op.DeclaringType.GetCustomAttribute<ServiceContractAttribute>().Namespace ?? "http://tempuri.org/";
        }

        /// <summary>
        /// Whether the operation's parts go by XmlSerializer rather than the data-contract serializer.
        /// </summary>
        private static bool IsXml(MethodInfo op)
        {
            return op.GetCustomAttribute<XmlSerializerFormatAttribute>() != null
                || op.DeclaringType.GetCustomAttribute<XmlSerializerFormatAttribute>() != null;
        }

        private static XmlSerializer XmlPart(Type t, string strName, string strNs)
        {
            return new XmlSerializer(t, null, new Type[0], new XmlRootAttribute(strName) { Namespace = strNs }, strNs);
        }

        private static Type ValueType(ParameterInfo p)
        {
            return p.ParameterType.IsByRef ? p.ParameterType.GetElementType() : p.ParameterType;
        }

        /// <summary>
        /// The empty value of a type: an empty string, array, list or object, zero, or the clock for a date.
        /// </summary>
        private static object Empty(Type t)
        {
            if (t == typeof(void))
                return null;
            if (t == typeof(string))
                return "";
            if (t == typeof(DateTime))
                return DateTime.Now;
            if (t.IsArray)
                return Array.CreateInstance(t.GetElementType(), 0);
            return Activator.CreateInstance(t);
        }

        private class SoapReply : BodyWriter
        {
            private readonly XmlSerializer clsSerializer;
            private readonly object[] aryValues;

            public SoapReply(XmlSerializer clsSerializer, object[] aryValues) : base(true)
            {
                this.clsSerializer = clsSerializer;
                this.aryValues = aryValues;
            }

            protected override void OnWriteBodyContents(XmlDictionaryWriter writer)
            {
                clsSerializer.Serialize(writer, aryValues);
            }
        }

        private class Reply : BodyWriter
        {
            private readonly MethodInfo op;
            private readonly string strNs;
            private readonly object[] aryValues;
            private readonly object objResult;

            public Reply(MethodInfo op, string strNs, object[] aryValues, object objResult) : base(true)
            {
                this.op = op;
                this.strNs = strNs;
                this.aryValues = aryValues;
                this.objResult = objResult;
            }

            protected override void OnWriteBodyContents(XmlDictionaryWriter writer)
            {
                writer.WriteStartElement(op.Name + "Response", strNs);
                if (op.ReturnType != typeof(void))
                    Write(writer, op.ReturnParameter.GetCustomAttribute<MessageParameterAttribute>()?.Name ?? op.Name + "Result",
                        op.ReturnType, objResult);
                ParameterInfo[] aryParams = op.GetParameters();
                for (int k = 0; k < aryParams.Length; k++)
                {
                    if (aryParams[k].ParameterType.IsByRef)
                        Write(writer, aryParams[k].Name, ValueType(aryParams[k]), aryValues[k]);
                }
                writer.WriteEndElement();
            }

            private void Write(XmlDictionaryWriter writer, string strName, Type t, object objValue)
            {
                if (IsXml(op))
                    XmlPart(t, strName, strNs).Serialize(writer, objValue);
                else
                    new DataContractSerializer(t, strName, strNs).WriteObject(writer, objValue);
            }
        }
    }
}
