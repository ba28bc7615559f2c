using System;
using System.ServiceModel.Channels;
using System.ServiceModel;
using System.Runtime.Serialization;

using EMRS.DataModel;


namespace NorbeLio
{
    /// <summary>
    /// Static helpers that add named SOAP headers with an empty namespace to the current operation
    /// context. Each one requires OperationContext.Current to be set first, as GetInstance does,
    /// and throws NullReferenceException otherwise. The value goes through a serializer of its
    /// declared type, so a null value is sent as an empty header.
    /// </summary>
    public class MessageHeaderClient
    {
        /// <summary>
        /// Each call adds another header, so calling a helper twice in the same scope sends
        /// duplicate headers with the same name.
        /// </summary>
        public static void AddPassport(string strPassport)
        {
            // Create the data to put into a message header.
            MessageHeader can_DateHeader = MessageHeader.CreateHeader(
                "Passport", "", strPassport, new DataContractSerializer(typeof(string)));

            // Put the data into the outgoing message headers for the current scope.
            OperationContext.Current.OutgoingMessageHeaders.Add(can_DateHeader);
        }

        /// <summary>
        /// The session number is the hex text made by IsUserValid, for example "0002A".
        /// </summary>
        public static void AddSessionNo(string strSessionNo)
        {
            // Create the data to put into a message header.
            MessageHeader can_DateHeader = MessageHeader.CreateHeader(
                "SessionNo", "", strSessionNo, new DataContractSerializer(typeof(string)));

            // Put the data into the outgoing message headers for the current scope.
            OperationContext.Current.OutgoingMessageHeaders.Add(can_DateHeader);
        }

        /// <summary>
        /// The dealing number is passed as a string, although the session stores it as a number;
        /// the caller converts it.
        /// </summary>
        public static void AddDealingNo(string strDealingNo)
        {
            // Create the data to put into a message header.
            MessageHeader can_DateHeader = MessageHeader.CreateHeader(
                "DealingNo", "", strDealingNo, new DataContractSerializer(typeof(string)));

            // Put the data into the outgoing message headers for the current scope.
            OperationContext.Current.OutgoingMessageHeaders.Add(can_DateHeader);
        }

        /// <summary>
        /// The computer ID is the one returned by the server at login, not a value read locally.
        /// </summary>
        public static void AddComputerID(string strComputerID)
        {
            // Create the data to put into a message header.
            MessageHeader can_DateHeader = MessageHeader.CreateHeader(
                "ComputerID", "", strComputerID, new DataContractSerializer(typeof(string)));

            // Put the data into the outgoing message headers for the current scope.
            OperationContext.Current.OutgoingMessageHeaders.Add(can_DateHeader);
        }

        /// <summary>
        /// 添加操作人员身份
        /// </summary>
        /// <param name="strUserID"></param>
        public static void AddUserID(string strUserID)
        {
            // Create the data to put into a message header.
            MessageHeader can_DateHeader = MessageHeader.CreateHeader(
                "UserID", "", strUserID, new DataContractSerializer(typeof(string)));

            // Put the data into the outgoing message headers for the current scope.
            OperationContext.Current.OutgoingMessageHeaders.Add(can_DateHeader);
        }

        /// <summary>
        /// 添加业务处理时间
        /// </summary>
        /// <param name="dtAtDate"></param>
        public static void AddAtDate(DateTime? dtAtDate)
        {
            // Create the data to put into a message header.
            MessageHeader can_DateHeader = MessageHeader.CreateHeader(
                "AtDate", "", dtAtDate, new DataContractSerializer(typeof(DateTime?)));

            // Put the data into the outgoing message headers for the current scope.
            OperationContext.Current.OutgoingMessageHeaders.Add(can_DateHeader);
        }

        /// <summary>
        /// 添加业务处理范围
        /// </summary>
        /// <param name="strPatientID"></param>
        public static void AddPatientID(string strPatientID)
        {
            // Create the data to put into a message header.
            MessageHeader can_DateHeader = MessageHeader.CreateHeader(
                "PatientID", "", strPatientID, new DataContractSerializer(typeof(string)));

            // Put the data into the outgoing message headers for the current scope.
            OperationContext.Current.OutgoingMessageHeaders.Add(can_DateHeader);
        }

        /// <summary>
        /// 添加客户端计算机信息密级等级
        /// </summary>
        /// <param name="eComputerSecretLevel"></param>
        public static void AddComputerSecretLevel(IHDEnumSecretLevel? eComputerSecretLevel)
        {
            // Create the data to put into a message header.
            MessageHeader can_DateHeader = MessageHeader.CreateHeader(
                "ComputerSecretLevel", "", eComputerSecretLevel, new DataContractSerializer(typeof(IHDEnumSecretLevel?)));

            // Put the data into the outgoing message headers for the current scope.
            OperationContext.Current.OutgoingMessageHeaders.Add(can_DateHeader);
        }

        /// <summary>
        /// 添加 客户端应用程序业务动作
        /// </summary>
        /// <param name="nBusinessOperate"></param>
        public static void AddBusinessOperate(int? nBusinessOperate)
        {
            // Create the data to put into a message header.
            MessageHeader can_DateHeader = MessageHeader.CreateHeader(
                "BusinessOperate", "", nBusinessOperate, new DataContractSerializer(typeof(int?)));

            // Put the data into the outgoing message headers for the current scope.
            OperationContext.Current.OutgoingMessageHeaders.Add(can_DateHeader);

        }

        /// <summary>
        /// 添加医院代码
        /// </summary>
        /// <param name="strHospitalID"></param>
        public static void AddHospitalID(string strHospitalID)
        {
            // Create the data to put into a message header.
            MessageHeader can_DateHeader = MessageHeader.CreateHeader(
                "HospitalID", "", strHospitalID, new DataContractSerializer(typeof(string)));

            // Put the data into the outgoing message headers for the current scope.
            OperationContext.Current.OutgoingMessageHeaders.Add(can_DateHeader);
        }
        
    }
}
