// STAND-IN: a plain replacement for the payment service (a card device and its service) that
// ClientForm talks to on TCP port 13000, which cannot be had here. It is written from what
// ClientForm sends and reads: one STX..ETX framed "...://?key=value&..." request per connection,
// answered by one framed "RalvolioTransactionResult://?key=value&..." reply. It keeps what it
// approved, one stored-value card and the batches in memory, and forgets them when it stops.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace SideBySideIntegrationTestApplication.Stubs
{
    public class PaymentService
    {
        private const string preString = "RalvolioTransactionResult://?";
        private const string APPROVED = "000";
        private const string DECLINED = "005";
        private const string INVALID_REQUEST = "012";

        class Transaction
        {
            public string Id, Type, GatewayRef, ApprovalCode;
            public decimal Amount;
            public bool Voided;
        }

        class Batch
        {
            public int Number;
            public List<Transaction> Transactions = new List<Transaction>();
        }

        private readonly TcpListener listener;
        private readonly string serialNumber;
        private readonly Random random = new Random();
        private readonly List<Transaction> approved = new List<Transaction>();
        // Closed batches, most recent first.
        private readonly List<Batch> closedBatches = new List<Batch>();
        private Batch openBatch = new Batch { Number = 1 };
        private int lastTransactionId;
        private bool cardActive;
        private decimal cardBalance;

        public PaymentService(IPAddress address, int port, string serialNumber)
        {
            listener = new TcpListener(address, port);
            // Lets a restarted stand-in bind the port while old connections are still in TIME_WAIT.
            listener.Server.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            this.serialNumber = serialNumber;
        }

        /// <summary>
        /// Usage: PaymentService.exe [--address 127.0.0.1] [--port 13000] [--serial SN-STANDIN-0001]
        /// </summary>
        static void Main(string[] args)
        {
            string address = "127.0.0.1", serial = "SN-STANDIN-0001";
            int port = 13000;
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                if (args[i] == "--address") address = args[i + 1];
                else if (args[i] == "--port") port = int.Parse(args[i + 1]);
                else if (args[i] == "--serial") serial = args[i + 1];
            }
            new PaymentService(IPAddress.Parse(address), port, serial).Start();
            Console.WriteLine("Payment service stand-in listening on {0}:{1}, serial number {2}", address, port, serial);
            Thread.Sleep(Timeout.Infinite);
        }

        public void Start()
        {
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            listener.Stop();
        }

        private void Serve()
        {
            while (true)
            {
                Socket client;
                try { client = listener.AcceptSocket(); }
                catch (Exception) { return; } // Stop() was called.
                using (client)
                {
                    try { Answer(client); }
                    catch (SocketException e) { Console.WriteLine("Connection dropped: " + e.Message); }
                }
            }
        }

        private void Answer(Socket client)
        {
            // Read until the ETX arrives or the client stops sending.
            List<byte> received = new List<byte>();
            byte[] buffer = new byte[1024];
            int count;
            while (!received.Contains(3) && (count = client.Receive(buffer)) > 0)
                received.AddRange(buffer.Take(count));
            string text = Encoding.ASCII.GetString(received.ToArray());
            int start = text.IndexOf('\x02') + 1;
            int end = text.IndexOf('\x03', start);
            string request = end < 0 ? text.Substring(start) : text.Substring(start, end - start);
            Console.WriteLine("Request: " + request);
            string reply = Handle(request);
            Console.WriteLine("Reply: " + reply);
            client.Send(Encoding.ASCII.GetBytes("\x02" + reply + "\x03"));
        }

        private string Handle(string request)
        {
            int query = request.IndexOf("://?");
            if (query < 0)
                return Reply(INVALID_REQUEST, "Request has no ://?");
            Dictionary<string, string> fields = new Dictionary<string, string>();
            foreach (string pair in request.Substring(query + 4).Split('&'))
            {
                string[] keyValue = pair.Split(new[] { '=' }, 2);
                if (keyValue.Length == 2)
                    fields[keyValue[0]] = keyValue[1];
            }
            if (fields.ContainsKey("action"))
                return Action(fields["action"]);
            string type = Field(fields, "transactionType");
            switch (type)
            {
                case "1": case "2": case "3": case "4": case "6": case "11":
                    return Transact(type, fields);
                case "14": case "21": case "22": case "23": case "24":
                    return StoredValue(type, fields);
                case null:
                    return Reply(INVALID_REQUEST, "Missing transactionType");
                default:
                    return Reply(INVALID_REQUEST, "Unknown transactionType " + type);
            }
        }

        /// <summary>
        /// Sale 1, void 2, return 3, force 4, auth 6 and reversal 11. A void, a reversal and any
        /// request with origGateWayRef act on a transaction approved before.
        /// </summary>
        private string Transact(string type, Dictionary<string, string> fields)
        {
            bool voids = type == "2" || type == "11";
            string origRef = Field(fields, "origGateWayRef");
            if (voids || origRef != null)
            {
                Transaction original = approved.Find(t => t.GatewayRef == origRef);
                if (original == null || original.Voided)
                    return Reply(DECLINED, "Original transaction not found or already voided");
                if (voids)
                {
                    original.Voided = true;
                    openBatch.Transactions.Remove(original);
                }
            }
            decimal amount = Amount(fields, "saleAmount") + Amount(fields, "tipAmount") + Amount(fields, "cashBackAmount");
            // A force carries the approval code it was given by voice, or the one of its auth.
            string approvalCode = type == "4" ? Field(fields, "approvalCode") ?? Field(fields, "origApprovalCode") : null;
            lastTransactionId++;
            Transaction transaction = new Transaction
            {
                Id = lastTransactionId.ToString(),
                Type = type,
                GatewayRef = "GW" + lastTransactionId.ToString("D8"),
                ApprovalCode = approvalCode ?? random.Next(1000000).ToString("D6"),
                Amount = amount
            };
            if (!voids)
            {
                approved.Add(transaction);
                openBatch.Transactions.Add(transaction);
            }
            return Reply(APPROVED, "APPROVED",
                "transactionId", transaction.Id,
                "gatewayReferenceNumber", transaction.GatewayRef,
                "approvalCode", transaction.ApprovalCode,
                "authorizedAmount", Money(amount),
                "transactionType", type,
                "transactionTender", Field(fields, "tenderType"),
                "taxAmount", Field(fields, "taxAmount"),
                "tipAmount", Field(fields, "tipAmount") ?? "0.00",
                "cashBackAmount", Field(fields, "cashBackAmount"));
        }

        /// <summary>
        /// Balance inquiry 14, activate 21, add value 22, deactivate 23 and unload 24 on the one
        /// stored-value card that the stand-in keeps.
        /// </summary>
        private string StoredValue(string type, Dictionary<string, string> fields)
        {
            decimal amount = Amount(fields, "saleAmount");
            if (type == "21")
            {
                cardActive = true;
                cardBalance = amount;
            }
            else if (!cardActive)
                return Reply(DECLINED, "Card is not active");
            else if (type == "22")
                cardBalance += amount;
            else if (type == "24")
            {
                if (amount > cardBalance)
                    return Reply(DECLINED, "Unload amount is more than the balance");
                cardBalance -= amount;
            }
            else if (type == "23")
                cardActive = false;
            lastTransactionId++;
            return Reply(APPROVED, "APPROVED",
                "transactionId", lastTransactionId.ToString(),
                "transactionType", type,
                "transactionTender", Field(fields, "tenderType"),
                "balanceAmount", Money(cardBalance));
        }

        private string Action(string action)
        {
            switch (action)
            {
                case "1":
                    return Reply(APPROVED, "Serial number", "serialNumber", serialNumber);
                case "2":
                    return Reply(APPROVED, "Open batch") + "&" + Summary(openBatch);
                case "3":
                    closedBatches.Insert(0, openBatch);
                    openBatch = new Batch { Number = openBatch.Number + 1 };
                    return Reply(APPROVED, "Batch closed") + "&" + Summary(closedBatches[0]);
                case "4":
                    return Fill(Reply(APPROVED, "Batch history"), closedBatches.Select(Summary));
                case "5":
                    if (closedBatches.Count == 0)
                        return Reply(APPROVED, "No closed batch");
                    return Fill(Reply(APPROVED, "Batch history details", "batchNumber", closedBatches[0].Number.ToString()),
                        closedBatches[0].Transactions.Select(t =>
                            "transactionId=" + t.Id + "&transactionType=" + t.Type + "&authorizedAmount=" + Money(t.Amount)));
                default:
                    return Reply(INVALID_REQUEST, "Unknown action " + action);
            }
        }

        private static string Summary(Batch batch)
        {
            return "batchNumber=" + batch.Number +
                "&transactionCount=" + batch.Transactions.Count +
                "&totalAmount=" + Money(batch.Transactions.Sum(t => t.Amount));
        }

        /// <summary>
        /// Appends every group to the reply, however long it gets.
        /// </summary>
        private static string Fill(string reply, IEnumerable<string> groups)
        {
            foreach (string group in groups)
                reply += "&" + group;
            return reply;
        }

        /// <summary>
        /// The reply prefix, the response code and text, then each key with a value.
        /// </summary>
        private static string Reply(string code, string text, params string[] pairs)
        {
            StringBuilder reply = new StringBuilder(preString + "responseCode=" + code + "&responseText=" + text);
            for (int i = 0; i + 1 < pairs.Length; i += 2)
                if (pairs[i + 1] != null)
                    reply.Append("&" + pairs[i] + "=" + pairs[i + 1]);
            return reply.ToString();
        }

        /// <summary>
        /// A field's value, or null where it is missing or empty.
        /// </summary>
        private static string Field(Dictionary<string, string> fields, string key)
        {
            string value;
            return fields.TryGetValue(key, out value) && value != "" ? value : null;
        }

        private static decimal Amount(Dictionary<string, string> fields, string key)
        {
            decimal value;
            return decimal.TryParse(Field(fields, key), NumberStyles.Number, CultureInfo.InvariantCulture, out value) ? value : 0;
        }

        private static string Money(decimal amount)
        {
            return amount.ToString("0.00", CultureInfo.InvariantCulture);
        }
    }
}
