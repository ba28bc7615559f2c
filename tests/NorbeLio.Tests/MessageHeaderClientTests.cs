/*
 * Checks that the MessageHeaderClient helpers, called with null, still add their headers to the
 * current operation context's outgoing message, with the checked ones reading back as null.
 */
using System.ServiceModel;
using System.ServiceModel.Channels;
using Xunit;

namespace NorbeLio.Tests
{
    public class MessageHeaderClientTests
    {
        [Fact]
        public void NullValuesGoOutAsEmptyHeaders()
        {
            ChannelFactory<IOrderPriceService> clsFactory = new ChannelFactory<IOrderPriceService>(
                new BasicHttpBinding(), new EndpointAddress("http://localhost:1/"));
            // The channel is never opened; the scope only supplies an OperationContext for the
            // helpers to write into, so nothing has to listen on port 1.
            using (new OperationContextScope((IContextChannel)clsFactory.CreateChannel()))
            {
                MessageHeaderClient.AddUserID(null);
                MessageHeaderClient.AddAtDate(null);
                MessageHeaderClient.AddComputerSecretLevel(null);
                MessageHeaderClient.AddBusinessOperate(null);
                MessageHeaderClient.AddPassport("1000");

                MessageHeaders clsHeaders = OperationContext.Current.OutgoingMessageHeaders;
                Assert.Null(clsHeaders.GetHeader<string>("UserID", ""));
                Assert.Null(clsHeaders.GetHeader<int?>("BusinessOperate", ""));
                // Four null headers plus Passport make five, proving no null call was skipped.
                Assert.Equal(5, clsHeaders.Count);
                Assert.Equal("1000", clsHeaders.GetHeader<string>("Passport", ""));
            }
        }
    }
}
