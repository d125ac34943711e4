/*
 * Runs xUnit tests that drive a shown ClientForm by its control names, setting boxes and clicking
 * buttons, against a PaymentService on loopback port 13000 with serial number SN-TEST-42. xUnit
 * builds a new instance for each test, so each test starts with a fresh form and a service with no
 * sales, no card and no batches. Dispose stops the service so the next test can bind the same
 * port, and test parallelization is off for the assembly because all tests share that port. A
 * Windows Forms timer fills in and closes modal dialogs and records their text for the asserts.
 * Helpers make choices on the first panel, send, read the result text and pull single reply values
 * out of it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using SideBySideIntegrationTestApplication.Stubs;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SideBySideIntegrationTestApplication.Tests
{
    /// <summary>
    /// Drives a shown ClientForm by its controls' names against the stand-in payment service on
    /// 127.0.0.1:13000, the address and port the form uses by default.
    /// </summary>
    public class ClientFormTests : IDisposable
    {
        /// <summary>
        /// Each instance binds loopback port 13000. The serial number given here is the one the
        /// serial-number button test reads back.
        /// </summary>
        readonly PaymentService service = new PaymentService(IPAddress.Loopback, 13000, "SN-TEST-42");
        readonly ClientForm form = new ClientForm();
        /// <summary>
        /// This is a Windows Forms timer, so its Tick runs on the UI thread. Every 100 ms it looks
        /// for open modal forms.
        /// </summary>
        readonly Timer dialogCloser = new Timer { Interval = 100 };
        // What the test types into the next InputDialogs, and what each modal dialog said.
        readonly Queue<string> answers = new Queue<string>();
        /// <summary>
        /// Tests compare this whole list, so an unexpected dialog fails those asserts.
        /// </summary>
        readonly List<string> dialogs = new List<string>();

        public ClientFormTests()
        {
            // The service starts before the form is shown so that any send finds a listener. Its
            // accept loop runs on a background thread.
            service.Start();
            form.Show();
            // Processes pending window messages so the shown form is up before the test drives it.
            Application.DoEvents();
            // Modal dialogs run their own message loop, which still ticks this timer.
            dialogCloser.Tick += (sender, e) =>
            {
                // The modal forms are copied to a list first, so the loop does not read
                // Application.OpenForms while dialogs are being closed.
                foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    // Where the dialog's type has a non-public instance field named msgbox_text,
                    // its value is recorded. Otherwise the dialog's caption is recorded, which is
                    // what the prompt tests compare.
                    FieldInfo message = dialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    dialogs.Add(message != null ? (string)message.GetValue(dialog) : dialog.Text);
                    // Each text box takes the next queued answer in order. A text box met with an
                    // empty queue makes Dequeue throw InvalidOperationException inside the tick.
                    foreach (TextBox box in dialog.Controls.OfType<TextBox>())
                        box.Text = answers.Dequeue();
                    // Setting DialogResult on a modal form closes it and ends its ShowDialog with
                    // OK, so the form's code goes on.
                    dialog.DialogResult = DialogResult.OK;
                }
            };
            dialogCloser.Start();
        }

        public void Dispose()
        {
            // The timer is disposed first so it stops ticking before the form goes. The service
            // stops last, which frees port 13000 for the next test's constructor.
            dialogCloser.Dispose();
            form.Dispose();
            service.Stop();
        }

        T Find<T>(string name) where T : Control
        {
            // Searches all nested controls and takes the first match. A name with no match throws
            // IndexOutOfRangeException, and a control of another type throws InvalidCastException.
            return (T)form.Controls.Find(name, true)[0];
        }

        string Result
        {
            // The asserts expect this box to hold a "Data Sent:" line, a "Data Received:" line and
            // a "Details:" section with one reply pair per line.
            get { return Find<TextBox>("textBoxResult").Text; }
        }

        /// <summary>
        /// Picks the tender and the transaction type on the first panel and presses Next.
        /// </summary>
        void Choose(string tender, string type)
        {
            // Radio button names are "radioButton" plus the given word. For example,
            // Choose("Gift", "Activate") checks radioButtonGift and radioButtonActivate.
            Find<RadioButton>("radioButton" + tender).Checked = true;
            Find<RadioButton>("radioButton" + type).Checked = true;
            Find<Button>("buttonNext").PerformClick();
        }

        /// <summary>
        /// Fills the data panel's boxes (name suffix, text, ...), presses Send, and returns the
        /// result text after pressing Restart.
        /// </summary>
        string Send(params string[] boxes)
        {
            // Arguments are read in pairs, and an odd trailing name is ignored. Send("Amount",
            // "4.00") sets textBoxAmount to 4.00.
            for (int i = 0; i + 1 < boxes.Length; i += 2)
                Find<TextBox>("textBox" + boxes[i]).Text = boxes[i + 1];
            // On the data panel this button reads Send. The result is read before the second
            // click, which the tests treat as Restart.
            Find<Button>("buttonNext").PerformClick();
            string result = Result;
            Find<Button>("buttonNext").PerformClick();
            return result;
        }

        string Sale(string amount)
        {
            Choose("Credit", "Sale");
            return Send("Amount", amount);
        }

        /// <summary>
        /// Picks a follow-up type, selects a row of the saved transactions, queues the answers
        /// for its prompts and presses Send.
        /// </summary>
        string FollowUp(string type, int row, params string[] prompts)
        {
            Choose("Credit", type);
            // A row past the end of the list throws, so this helper needs at least one saved
            // transaction.
            Find<ListView>("listViewTrans").Items[row].Selected = true;
            // Answers are queued before Send because the prompts open during the send, and the
            // timer fills them in.
            foreach (string prompt in prompts)
                answers.Enqueue(prompt);
            return Send();
        }

        /// <summary>
        /// Presses a button of the first panel, then Restart, and returns the result text.
        /// </summary>
        string Press(string button)
        {
            Find<Button>(button).PerformClick();
            string result = Result;
            Button next = Find<Button>("buttonNext");
            // Each first-panel button is expected to leave Next labeled Restart, and clicking it
            // must bring panelTransType back to child index 0.
            Assert.Equal("Restart", next.Text);
            next.PerformClick();
            Assert.Equal(0, form.Controls.GetChildIndex(Find<Panel>("panelTransType")));
            return result;
        }

        static void Approved(string result)
        {
            // The reply is expected right after the header line, starting with its responseCode,
            // so the reply prefix is not shown. 000 is the approved code.
            Assert.Contains("Data Received: \r\nresponseCode=000&", result);
        }

        static string Reply(string result, string key)
        {
            // Lines before "Details: " are skipped, so the request echoed above them cannot match.
            // The first line starting with key= wins: "authorizedAmount=12.00" gives "12.00", and
            // a missing key gives null.
            string line = result.Split(new[] { "\r\n", "\n" }, StringSplitOptions.None)
                .SkipWhile(l => l != "Details: ").FirstOrDefault(l => l.StartsWith(key + "="));
            return line == null ? null : line.Substring(key.Length + 1);
        }

        [Fact]
        public void NextShowsDataPanelAndBackReturns()
        {
            Button next = Find<Button>("buttonNext");
            Button back = Find<Button>("buttonBack");
            // Child index 0 is the front-most control in the z-order, which is how these tests
            // tell which panel is shown.
            Assert.Equal(0, form.Controls.GetChildIndex(Find<Panel>("panelTransType")));
            Assert.Equal("Next", next.Text);
            Assert.False(back.Visible);

            next.PerformClick();
            Assert.Equal(0, form.Controls.GetChildIndex(Find<Panel>("panelData")));
            Assert.Equal("Send", next.Text);
            Assert.True(back.Visible);

            back.PerformClick();
            Assert.Equal(0, form.Controls.GetChildIndex(Find<Panel>("panelTransType")));
            Assert.Equal("Next", next.Text);
            Assert.False(back.Visible);
        }

        [Fact]
        public void SaleWithAllFieldsIsAnsweredAndKeptForVoid()
        {
            Choose("Credit", "Sale");
            // Index 2 of the fee type box is expected to be sent as serviceFeeType=2.
            Find<ComboBox>("comboBoxServiceFeeType").SelectedIndex = 2;
            string result = Send("Amount", "10.00", "TaxAmount", "0.80", "Tip", "2.00",
                "ServiceFeeLabel", "Fee", "ServiceFeeAmount", "0.50",
                "Clerk", "7", "Invoice", "INV9", "Customer", "C3");

            Assert.Contains("Data Sent: \r\nRalvolioProcessTransaction://?version=1.0&transactionType=1&tenderType=2" +
                "&saleAmount=10.00&taxAmount=0.80&tipAmount=2.00&serviceFeeType=2&serviceFeeLabel=Fee" +
                "&serviceFeeAmount=0.50&clerkNumber=7&invoiceNumber=INV9&customerNumber=C3\r\n", result);
            Approved(result);
            // The service adds saleAmount, tipAmount and cashBackAmount but not tax, so 10.00 +
            // 2.00 gives 12.00.
            Assert.Equal("12.00", Reply(result, "authorizedAmount"));
            Assert.Equal("0.80", Reply(result, "taxAmount"));
            // The service makes a six-digit approval code when the request carries none.
            Assert.Equal(6, Reply(result, "approvalCode").Length);

            // Choosing a follow-up type shows the list of saved transactions instead of the data
            // panel. The list's rows show the reply's transactionId.
            Choose("Credit", "SaleAndVoid");
            ListView list = Find<ListView>("listViewTrans");
            Assert.Equal(0, form.Controls.GetChildIndex(Find<Panel>("panelList")));
            Assert.Equal(Reply(result, "transactionId"), list.Items.Cast<ListViewItem>().Single().Text);
        }

        [Fact]
        public void ReturnAndAuthCarryTheirTender()
        {
            Choose("Check", "Return");
            string result = Send("Amount", "4.00");
            Approved(result);
            Assert.Equal("3", Reply(result, "transactionType"));
            // Tender numbers as seen in the sent requests are Check 1, Credit 2 and Ach 3. The
            // service echoes tenderType as transactionTender.
            Assert.Equal("1", Reply(result, "transactionTender"));

            Choose("Ach", "Auth");
            result = Send("Amount", "6.00");
            Approved(result);
            Assert.Equal("6", Reply(result, "transactionType"));
            Assert.Equal("3", Reply(result, "transactionTender"));
        }

        [Fact]
        public void CashBackIsSentForDebitAndEbtCashOnly()
        {
            Choose("Debit", "Sale");
            Assert.True(Find<TextBox>("textBoxCashBack").Enabled);
            string result = Send("Amount", "10.00", "CashBack", "5.00");
            // The "&...&" form matches the sent request line, where more fields follow
            // cashBackAmount.
            Assert.Contains("&cashBackAmount=5.00&", result);
            Assert.Equal("5.00", Reply(result, "cashBackAmount"));
            // The 10.00 sale plus 5.00 cash back gives 15.00.
            Assert.Equal("15.00", Reply(result, "authorizedAmount"));

            Choose("EbtCash", "Sale");
            Assert.Contains("&cashBackAmount=1.00&", Send("Amount", "10.00", "CashBack", "1.00"));

            Choose("Credit", "Sale");
            Assert.False(Find<TextBox>("textBoxCashBack").Enabled);
            // The disabled box still gets text, which must not be sent, so the authorized amount
            // stays at the 10.00 sale.
            result = Send("Amount", "10.00", "CashBack", "5.00");
            Assert.DoesNotContain("cashBackAmount", result);
            Assert.Equal("10.00", Reply(result, "authorizedAmount"));
        }

        [Fact]
        public void VoiceAuthForceNeedsSixCharacterApprovalCode()
        {
            Choose("Credit", "ForceApprovalCode");
            string result = Send("Amount", "8.00", "ApprovalCode", "AB1234");
            Assert.Contains("&approvalCode=AB1234", result);
            Assert.Equal("AB1234", Reply(result, "approvalCode"));

            Choose("Credit", "ForceApprovalCode");
            // A five-character code is refused before anything is sent. The result stays empty and
            // only the message dialog is recorded.
            Assert.Equal("", Send("Amount", "8.00", "ApprovalCode", "AB123"));
            Assert.Equal(new[] { "Approval code should have length 6" }, dialogs);
        }

        [Fact]
        public void GiftCardActionsKeepTheBalance()
        {
            Choose("Gift", "Activate");
            // One card is kept per service instance. Activation sets the balance to 50.00, adding
            // 25.00 gives 75.00, and unloading 30.00 leaves 45.00.
            Assert.Equal("50.00", Reply(Send("Amount", "50.00"), "balanceAmount"));
            Choose("Gift", "AddValue");
            Assert.Equal("75.00", Reply(Send("Amount", "25.00"), "balanceAmount"));
            Choose("Gift", "UnloadValue");
            Assert.Equal("45.00", Reply(Send("Amount", "30.00"), "balanceAmount"));
            Choose("Gift", "UnloadValue");
            // 45.01 is above the 45.00 balance, so the service declines with 005 and leaves the
            // balance unchanged.
            string result = Send("Amount", "45.01");
            Assert.Equal("005", Reply(result, "responseCode"));
            Choose("Gift", "BalanceInquiry");
            result = Send();
            Assert.DoesNotContain("saleAmount", result);
            Assert.Equal("45.00", Reply(result, "balanceAmount"));
            Choose("Gift", "Deactivate");
            Approved(Send());
            Choose("Gift", "BalanceInquiry");
            // Once the card is deactivated, the service declines every card action except activate
            // with 005.
            Assert.Equal("005", Reply(Send(), "responseCode"));
        }

        [Fact]
        public void AmountBoxKeepsACentsMask()
        {
            Find<Button>("buttonNext").PerformClick();
            TextBox amount = Find<TextBox>("textBoxAmount");
            // OnKeyPress is protected, so it is called by reflection to raise KeyPress on the box
            // as if a key were typed.
            MethodInfo keyPress = typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance);
            Action<char> type = key => keyPress.Invoke(amount, new object[] { new KeyPressEventArgs(key) });
            Assert.Equal("0.00", amount.Text);
            foreach (char key in "1234")
                type(key);
            // Digits are expected to shift in from the right with two decimals kept, so 1, 2, 3, 4
            // gives 12.34. Backspace then drops the last digit to give 1.23, and a letter is
            // ignored.
            Assert.Equal("12.34", amount.Text);
            type('\b');
            Assert.Equal("1.23", amount.Text);
            type('a');
            Assert.Equal("1.23", amount.Text);
        }

        [Fact]
        public void SendWithoutServiceSaysSoAndShowsNothing()
        {
            // With the listener stopped, the connection fails. The form is expected to show one
            // error dialog and leave the result empty.
            service.Stop();
            Assert.Equal("", Sale("1.00"));
            Assert.StartsWith("Error in sending data:", dialogs.Single());
        }

        [Fact]
        public void VoidSendsTheSelectedOfTwoSales()
        {
            string first = Sale("1.00");
            string second = Sale("2.00");
            // Row 1 is the second sale, so its gateway reference and its 2.00 amount go out with
            // transactionType 2.
            string result = FollowUp("SaleAndVoid", 1);
            Assert.Contains("transactionType=2&", result);
            Assert.Contains("&origGateWayRef=" + Reply(second, "gatewayReferenceNumber") + "&origAmt=2.00&saleAmount=2.00\r\n", result);
            Approved(result);

            Choose("Credit", "SaleAndVoid");
            // The voided sale is expected to leave the saved list, so only the first sale remains.
            Assert.Equal(Reply(first, "transactionId"), Find<ListView>("listViewTrans").Items.Cast<ListViewItem>().Single().Text);
        }

        [Fact]
        public void ReversalOfSaleAndForceReversalOfForce()
        {
            string sale = Sale("3.00");
            string result = FollowUp("Reversal", 0);
            // A reversal goes out as transactionType 11 and carries the original's type, which is
            // 1 for a sale.
            Assert.Contains("transactionType=11&tenderType=2&origTransType=1&", result);
            Assert.Contains("&origGateWayRef=" + Reply(sale, "gatewayReferenceNumber") + "&", result);
            Approved(result);

            Choose("Credit", "ForceApprovalCode");
            string force = Send("Amount", "4.00", "ApprovalCode", "VOICE1");
            result = FollowUp("ForceReversal", 0);
            // For a force the original type is 4, and its voice approval code goes along as
            // origApprovalCode.
            Assert.Contains("transactionType=11&tenderType=2&origTransType=4&origApprovalCode=VOICE1&", result);
            Assert.Contains("&origGateWayRef=" + Reply(force, "gatewayReferenceNumber") + "&", result);
            Approved(result);
        }

        [Fact]
        public void ReturnSaleAndForceReturnSendTheTypedAmount()
        {
            string sale = Sale("10.00");
            // The queued 3.00 answers the return-amount prompt and becomes saleAmount, while
            // origAmt keeps the sale's 10.00. The service authorizes the 3.00.
            string result = FollowUp("ReturnSale", 0, "3.00");
            Assert.Contains("transactionType=3&", result);
            Assert.Contains("&origGateWayRef=" + Reply(sale, "gatewayReferenceNumber") + "&origAmt=10.00&saleAmount=3.00\r\n", result);
            Assert.Equal("3.00", Reply(result, "authorizedAmount"));

            Choose("Credit", "ForceApprovalCode");
            Send("Amount", "8.00", "ApprovalCode", "VOICE2");
            result = FollowUp("ForceReturn", 0, "8.00");
            Assert.Contains("transactionType=3&tenderType=2&origTransType=4&", result);
            Assert.Equal("8.00", Reply(result, "authorizedAmount"));
            Assert.Equal(new[] { "Enter Return Amount:", "Enter Return Amount:" }, dialogs);
        }

        [Fact]
        public void AuthForceIsKeptAndItsTipCanBeEdited()
        {
            Choose("Credit", "Auth");
            string auth = Send("Amount", "10.00");
            // No prompt is queued. The force is expected to carry the auth's code as
            // origApprovalCode, which the service echoes back as the approval code.
            string force = FollowUp("AuthForce", 0);
            Assert.Contains("transactionType=4&tenderType=2&origTransType=6&", force);
            Assert.Equal(Reply(auth, "approvalCode"), Reply(force, "approvalCode"));
            Assert.Equal("10.00", Reply(force, "authorizedAmount"));

            // The auth's gateway reference is expected, and the service authorizes 10 plus the
            // 3.00 tip, which gives 13.00.
            string result = FollowUp("AuthEditTip", 0, "3.00");
            Assert.Contains("&origGateWayRef=" + Reply(auth, "gatewayReferenceNumber") +
                "&origAmt=10&modifier=6&tipAmount=3.00&saleAmount=10\r\n", result);
            Assert.Equal("13.00", Reply(result, "authorizedAmount"));
            Assert.Equal(new[] { "Enter Tip Amount:" }, dialogs);
        }

        [Fact]
        public void AuthForceTipSendsTheTypedTip()
        {
            Choose("Credit", "Auth");
            Send("Amount", "10.00");
            string result = FollowUp("AuthForceTip", 0, "2.00");
            // The typed 2.00 is sent as tipAmount next to the auth's 10.00, and the service adds
            // them to 12.00.
            Assert.Contains("&origAmt=10.00&tipAmount=2.00&saleAmount=10.00\r\n", result);
            Assert.Equal("12.00", Reply(result, "authorizedAmount"));
            Assert.Equal(new[] { "Enter Tip" }, dialogs);
        }

        [Fact]
        public void FollowUpWithNothingKeptSendsNothing()
        {
            // FollowUp is not used here because selecting a row of an empty list would throw.
            // Pressing Send with nothing saved is expected to raise a message and send nothing.
            Choose("Credit", "SaleAndVoid");
            Assert.Equal("", Send());
            Assert.Equal(new[] { "Please perform Sale" }, dialogs);
        }

        [Fact]
        public void BatchButtonsReportCloseAndListTheBatch()
        {
            string first = Sale("1.50");
            string second = Sale("2.25");
            // Batch details is action 2 and reports the open batch: two sales totalling 1.50 +
            // 2.25 = 3.75.
            string details = Press("buttonBatchDetails");
            Assert.Contains("Data Sent: \r\nRalvolioProcessTransaction://?action=2&version=1.0\r\n", details);
            Assert.Equal("2", Reply(details, "transactionCount"));
            Assert.Equal("3.75", Reply(details, "totalAmount"));

            // Closing puts batch 1 at the front of the closed list and opens an empty batch 2,
            // which the next details call shows.
            string closed = Press("buttonCloseBatch");
            Assert.Equal("1", Reply(closed, "batchNumber"));
            Assert.Equal("2", Reply(closed, "transactionCount"));
            details = Press("buttonBatchDetails");
            Assert.Equal("2", Reply(details, "batchNumber"));
            Assert.Equal("0", Reply(details, "transactionCount"));
            Assert.Equal("0.00", Reply(details, "totalAmount"));

            // History lists the closed batches with the most recent first, each summary's pairs on
            // their own lines.
            string history = Press("GetBatchHistory");
            Assert.Contains(string.Join(Environment.NewLine, "batchNumber=1", "transactionCount=2", "totalAmount=3.75"), history);
            // History details lists the transactions of the most recently closed batch, which is
            // batch 1 here.
            string historyDetails = Press("GetBatchHistoryDetails");
            foreach (string sale in new[] { first, second })
                Assert.Contains(string.Join(Environment.NewLine, "transactionId=" + Reply(sale, "transactionId"),
                    "transactionType=1", "authorizedAmount=" + Reply(sale, "authorizedAmount")), historyDetails);
            Assert.Equal("SN-TEST-42", Reply(Press("buttonSerialNumber"), "serialNumber"));

            // A history longer than one 1024-byte read still arrives whole.
            for (int i = 0; i < 24; i++)
                Press("buttonCloseBatch");
            // After 24 more closes there are 25 closed batches. Batch 25 comes first, so Reply
            // finds batchNumber=25, while batch 1 is still listed at the end of a reply of about
            // 1,300 bytes.
            history = Press("GetBatchHistory");
            Assert.Equal("25", Reply(history, "batchNumber"));
            Assert.Contains(string.Join(Environment.NewLine, "batchNumber=1", "transactionCount=2", "totalAmount=3.75"), history);

            Choose("Credit", "SaleAndVoid");
            // Closing batches does not clear the form's saved list, so both sales are still
            // offered for follow-up.
            Assert.Equal(2, Find<ListView>("listViewTrans").Items.Count);
        }
    }
}
