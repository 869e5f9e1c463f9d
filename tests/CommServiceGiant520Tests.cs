using System.Collections.Generic;
using System.Threading;
using Com.DrasaRen.GiantOneSet.Common;
using Com.DrasaRen.GiantOneSet.GUI.Giant520;
using Com.DrasaRen.GiantOneSet.Properties;
using Xunit;

namespace GiantOneSet.Tests
{
    public class CommServiceGiant520Tests
    {
        private static List<CommResponse> Run(int address, params CommRequest[] requests)
        {
            List<CommResponse> responses = new List<CommResponse>();
            CommSrviceGiant520 service = new CommSrviceGiant520(Bus.Params(address));
            service.MessageSend += (sender, e) => { lock (responses) responses.Add(e.commRespose); };
            Thread thread = new Thread(service.DoWork);
            thread.Start();
            foreach (CommRequest request in requests) service.AddUserRequest(request);
            Bus.WaitFor(() => { lock (responses) return responses.Count >= requests.Length; }, 10000);
            service.RequestStop();
            thread.Join(5000);
            return responses;
        }

        private static CommRequest Request(ENUM_COMMAND_GIANT520 command, int value = 0)
        {
            CommRequest request = new CommRequest();
            request.command = (int)command;
            DataUnion data = new DataUnion();
            data.INT32 = value;
            request.data.Add(data);
            return request;
        }

        [Fact]
        public void ReadsTheMeasuredValueAndRoundTripsLdw()
        {
            List<CommResponse> responses = Run(1, Request(ENUM_COMMAND_GIANT520.GET_MEASVALUE),
                Request(ENUM_COMMAND_GIANT520.SET_WEIGHT_LDW, 123456), Request(ENUM_COMMAND_GIANT520.GET_WEIGHT_LDW));
            Assert.All(responses, r => Assert.Equal(0, r.errorCode));
            Assert.InRange(responses[0].data[0].INT32, 500, 1500);
            Assert.Equal(1, responses[0].data[1].USHORT16_0);
            Assert.Equal(123456, responses[2].data[0].INT32);
        }

        [Fact]
        public void ADeviceThatDoesNotAnswerTimesOut()
        {
            CommResponse response = Run(99, Request(ENUM_COMMAND_GIANT520.GET_MEASVALUE))[0];
            Assert.Equal(-1, response.errorCode);
            Assert.StartsWith(Resources.INFO_COMM_TIMEOUT, response.errorText);
        }
    }
}
