// Stand-in for the Rahyab PC-POS SDK (PosInterface), which can't be had here, nor can a terminal.
// It opens no listener (no terminal would call in): a payment is answered, on a worker thread as
// the SDK's asynchronous call does, with OnTransactionDone and a result saying no terminal is
// connected at the set LAN/serial target. No payment is ever approved.
using System;
using System.Threading;

namespace PosInterface
{
    public interface ITransactionDoneHandler
    {
        void OnFinish(string message);
        void OnPosInquiryRequest(string data, string ip);
        PosInquiryTitleResponseModel OnTitleRequest();
        void OnTransactionDone(TransactionResult result);
    }

    public class PosInquiryTitleResponseModel
    {
        public string Title;
        public int MinimumCharacter;
        public int MaximumCharacter;
    }

    public class TransactionResult
    {
        private readonly string text;

        public TransactionResult(string text) { this.text = text; }

        public override string ToString() { return text; }
    }

    public class PCPos
    {
        private string target = "";

        public PCPos(int port) { }

        public void ListenPos(ITransactionDoneHandler handler) { }

        public void InitLAN(string ip) { target = ip; }

        public void InitSerial(string portName, int baudRate) { target = portName; }

        public void DoASyncPayment(string amount, string payerId, string title, DateTime time, ITransactionDoneHandler handler)
        {
            string text = "پایانه فروش متصل نیست (" + target + ")";
            ThreadPool.QueueUserWorkItem(state => handler.OnTransactionDone(new TransactionResult(text)));
        }
    }
}
