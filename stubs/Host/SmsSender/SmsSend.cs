// Stand-in for the host framework: the host's SMS sending. No gateway is reached; each message is dropped as
// a text file (phone number, text) into the outbox folder of Clicxoft.Util.EmailSender.
namespace SmsSender
{
    public static class SmsSend
    {
        public static void Send(string phoneNumber, string message)
        {
            Clicxoft.Util.EmailSender.Drop("sms", phoneNumber, string.Empty, message);
        }
    }
}
