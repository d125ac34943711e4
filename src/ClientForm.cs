/*
 * Drives a three-step wizard that builds payment requests, sends each one over TCP to the address
 * typed in the form, and shows the reply. Requests are query-style strings wrapped between STX and
 * ETX bytes by WrapString; receiveFrame reads until an ETX arrives, getPayload strips the frame,
 * and parseDataAndShowForm splits the reply on '&' and prints it. Approved replies in the creating
 * modes are kept in transList. Follow-up modes such as void, reversal, force, tip edit and return
 * pick one of those entries from a list, rebuild a request from it in getDataToSend, and drop it
 * from the list after the attempt. The fields transType, dataToSend and
 * OriginalGatewayReferenceNumber carry state from request building to reply parsing, so each send
 * must build its request before its reply is handled.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;

namespace SideBySideIntegrationTestApplication
{
    public class ClientForm : Form
    {
        /// <summary>
        /// Every connection, whether for a transaction or an action button, goes to this port on
        /// the address in textBoxIP.
        /// </summary>
        private const int PORTNUMBER = 13000;
        //The stx and etx must surround the payload data
        private const byte stx = 0x2;
        /// <summary>
        /// receiveFrame stops reading at the first etx byte, and getPayload takes the text between
        /// the first stx and the etx that follows it.
        /// </summary>
        private const byte etx = 0x3;

        // A variety of string constants
        private const string TRANSACTION_TYPE = "transactionType";
        /// <summary>
        /// Each key is sent as key=value, and fields are joined by '&amp;' after the request
        /// prefix, for example tenderType=2.
        /// </summary>
        private const string TENDER_TYPE = "tenderType";
        private const string SALE_AMT = "saleAmount";
        private const string CLERK_NUM = "clerkNumber";
        private const string INVOICE_NUM = "invoiceNumber";
        private const string CUST_NUM = "customerNumber";
        private const string TAX_AMT = "taxAmount";
        private const string TIP_AMT = "tipAmount";
        private const string SERVICE_FEE_TYPE = "serviceFeeType";
        private const string SERVICE_FEE_AMT = "serviceFeeAmount";
        private const string SERVICE_FEE_LABEL = "serviceFeeLabel";
        private const string CASHBACK_AMT = "cashBackAmount";
        /// <summary>
        /// The orig* keys are written only by getDataToSend, which fills them from the saved entry
        /// chosen in the transaction list.
        /// </summary>
        private const string ORIG_GATEWAY_REF = "origGateWayRef";
        private const string ORIG_AMT = "origAmt";
        private const string ORIG_APPROVAL_CODE = "origApprovalCode";
        private const string ORIG_TRANS_TYPE = "origTransType";
        private const string ORIG_TRANS_ID = "origTransID";
        private const string APPROVAL_CODE = "approvalCode";
        /// <summary>
        /// saveTransaction keeps a reply only when its response code equals one of these two
        /// strings; any other code, a decline included, leaves transList unchanged.
        /// </summary>
        private const string CA_APPROVED = "000";
        private const string CA_APPROVED_PARTIAL = "010";

        /// <summary>
        /// Saved entries available to the follow-up modes: saveTransaction fills it, updateList
        /// shows a filtered view of it, and buttonSend_Click removes an entry once its follow-up
        /// has been attempted.
        /// </summary>
        List<TransactionResult> transList = new List<TransactionResult>();
        /// <summary>
        /// Gateway reference of the entry most recently passed to getDataToSend. saveTransaction
        /// copies it into the next saved entry, so a force saved after Auth_Force remembers the
        /// auth it came from, and Auth_Edit_Tip later sends that value as origGateWayRef.
        /// </summary>
        string OriginalGatewayReferenceNumber = "";

        /// <summary>
        /// Every reply must start with this prefix; parseDataAndShowForm rejects anything else and
        /// strips the prefix before splitting the fields.
        /// </summary>
        private const string preString = "RalvolioTransactionResult://?";
        // Constant strings for the different transaction types..
        private const string SALE_TRANSACTION_TYPE = "1";
        private const string AUTH_TRANSACTION_TYPE = "6";
        private const string FORCE_TRANSACTION_TYPE = "4";
        private const string VOID_TRANSACTION_TYPE = "2";
        private const string RETURN_TRANSACTION_TYPE = "3";
        private const string REVERSAL_TRANSACTION_TYPE = "11";
        private const string BALANCEINQUIRY_TRANSACTION_TYPE = "14";
        private const string ACTIVATE_TRANSACTION_TYPE = "21";
        private const string ADDVALUE_TRANSACTION_TYPE = "22";
        private const string DEACTIVATE_TRANSACTION_TYPE = "23";
        private const string UNLOAD_TRANSACTION_TYPE = "24";

        /// <summary>
        /// getTenderType sends one of these numbers as text through ToString, so credit goes out as
        /// tenderType=2.
        /// </summary>
        private const int TENDERTYPE_ACH = 3;

        private const int TENDERTYPE_CASH = 5;

        private const int TENDERTYPE_CHECK = 1;

        private const int TENDERTYPE_CREDIT = 2;

        private const int TENDERTYPE_GIFT = 4;

        private const int TENDERTYPE_DEBIT = 6;

        private const int TENDERTYPE_EBT_CASH = 7;

        private const int TENDERTYPE_EBT_FOODSTAMP = 8;

        private const int TENDERTYPE_TPAGO = 9;

        private const int TENDERTYPE_MAXNUM = 10;
        /// <summary>
        /// Holds panelTransType, panelData and panelResults in wizard order, and currentPanelIndex
        /// (0 to 2) indexes it. In follow-up modes panelList is shown instead of panelData without
        /// taking a slot of its own.
        /// </summary>
        private ArrayList panels;
        private int currentPanelIndex = 0;

        /// <summary>
        /// Type code of the request being built. It is set while the request is built and read by
        /// saveTransaction when the reply arrives, so a saved entry records the type this form
        /// sent, not the type the reply reports.
        /// </summary>
        private string transType;

        // This is the dataToSend string
        private string dataToSend;

        // This is the dataReceived string
        private string dataRec;

        private Label labelAmount;

        private Label labelInvoiceNum;

        private Label labelClerkNum;

        private Label labelCustomerNum;

        private TextBox textBoxAmount;

        private TextBox textBoxCustomer;

        private TextBox textBoxClerk;

        private TextBox textBoxInvoice;

        private TextBox textBoxResult;

        private Label label1;

        private Label labelTip;

        private TextBox textBoxTip;

        private Panel panelData;

        private Button buttonBack;

        private Button buttonNext;

        private Panel panelTransType;

        private GroupBox groupBox2;

        private GroupBox groupBox1;

        private RadioButton radioButtonEbtFoodStamp;

        private RadioButton radioButtonDebit;

        private RadioButton radioButtonEbtCash;

        private RadioButton radioButtonCredit;

        private RadioButton radioButtonAuth;

        private RadioButton radioButtonReturn;

        private RadioButton radioButtonSale;

        private RadioButton radioButtonAuthForce;

        private RadioButton radioButtonSaleAndVoid;
        /// <summary>
        /// updateButtons enables this box only for Debit and EBT Cash, and its text is sent only
        /// when isDebitTransaction also holds.
        /// </summary>
        private TextBox textBoxCashBack;
        private Label labelCashBack;
        private Panel panelResults;
        private Panel panelList;
        private ListView listViewTrans;
        private Label label2;
        private RadioButton radioButtonReversal;
        private RadioButton radioButtonForceApprovalCode;
        private RadioButton radioButtonAuthForceTip;
        /// <summary>
        /// Must hold exactly six characters before a Force_VoiceAuthApprovalCode request is sent.
        /// </summary>
        private TextBox textBoxApprovalCode;
        private Label labelApprovalCode;
        private RadioButton radioButtonReturnSale;
        private RadioButton radioButtonForceReturn;
        private RadioButton radioButtonForceReversal;
        private RadioButton radioButtonAuthEditTip;

        private Button buttonSerialNumber;

        private Button buttonBatchDetails;

        private Button buttonCloseBatch;
        private TextBox textBoxIP;
        private Label labelIP;
        private RadioButton radioButtonCheck;
        private RadioButton radioButtonCash;
        private RadioButton radioButtonGift;
        private RadioButton radioButtonAch;
        private TextBox textBoxServiceFeeAmount;
        private Label labelServiceFeeAmount;
        private Label labelServiceFeeLabel;
        private TextBox textBoxTaxAmount;
        private Label labelTaxAmount;
        private RadioButton radioButtonDeactivate;
        private RadioButton radioButtonUnloadValue;
        private RadioButton radioButtonAddValue;
        private RadioButton radioButtonActivate;
        private RadioButton radioButtonBalanceInquiry;

        private Button GetBatchHistory;

        private Button GetBatchHistoryDetails;
        private TextBox textBoxServiceFeeLabel;
        private Label label3;
        private Label label4;
        private TextBox textBoxCheck;
        /// <summary>
        /// The selected index itself is sent as serviceFeeType, so the item order set in
        /// InitializeComponent defines the codes: None is 0, Surcharge 1, and so on. With nothing
        /// selected the field is left out.
        /// </summary>
        private ComboBox comboBoxServiceFeeType;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public ClientForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Add the STX and ETX Characters to the beginning and end of the string.
        /// </summary>
        /// <param name="send"></param>
        /// <returns></returns>

        private byte[] WrapString(String send)
        {
            // The frame is one byte longer than the text at each end: "ab" becomes 02 61 62 03.
            // The copy uses the character count as the byte count, which holds while each
            // character encodes to one ASCII byte.
            int stringLength = send.Length;
            byte[] wrapedString = new byte[stringLength + 2];
            wrapedString[0] = stx;
            wrapedString[stringLength + 1] = etx;
            Array.Copy(Encoding.ASCII.GetBytes(send), 0, wrapedString, 1, stringLength);
            return wrapedString;
        }

        /// <summary>
        /// Get the type of tender
        /// </summary>
        /// <returns></returns>
        private string getTenderType()
        {
            // The first checked box wins. If none of the listed boxes is checked, credit is sent,
            // which is also the tender checked by default.
            if (radioButtonCredit.Checked)
                return TENDERTYPE_CREDIT.ToString();
            else if (radioButtonDebit.Checked)
                return TENDERTYPE_DEBIT.ToString();
            else if (radioButtonEbtCash.Checked)
                return TENDERTYPE_EBT_CASH.ToString();
            else if (radioButtonEbtFoodStamp.Checked)
                return TENDERTYPE_EBT_FOODSTAMP.ToString();
            else if (radioButtonGift.Checked)
                return TENDERTYPE_GIFT.ToString();
            else if (radioButtonCash.Checked)
                return TENDERTYPE_CASH.ToString();
            else if (radioButtonCheck.Checked)
                return TENDERTYPE_CHECK.ToString();
            else if (radioButtonAch.Checked)
                return TENDERTYPE_ACH.ToString();
            else
                return TENDERTYPE_CREDIT.ToString();
        }

        /// <summary>
        /// Check if transaction is Debit
        /// </summary>
        /// <returns></returns>
        private bool isDebitTransaction()
        {
            // Cash back is sent only for these two tenders, and updateButtons uses the same pair
            // to enable the cash-back box.
            return radioButtonDebit.Checked || radioButtonEbtCash.Checked;
        }

        /// <summary>
        /// check if the trans type works on a previously saved transaction
        /// </summary>
        /// <returns></returns>
        private bool isTransactionReversable()
        {
            // These modes act on a saved entry instead of new input: updatePanel shows the
            // transaction list in place of the data panel, and buttonSend_Click sends them through
            // performTrans.
            if (radioButtonSaleAndVoid.Checked ||
                radioButtonAuthForce.Checked ||
                radioButtonReversal.Checked ||
                radioButtonAuthForceTip.Checked || radioButtonAuthEditTip.Checked ||
                radioButtonReturnSale.Checked || radioButtonForceReturn.Checked ||
                radioButtonForceReversal.Checked)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Sends a prepared request and shows the reply. The action buttons use it with save false,
        /// so serial and batch replies never enter transList. The parameter hides the dataToSend
        /// field, but each caller has already stored the same string in the field, and
        /// parseDataAndShowForm displays the field as the data sent.
        /// </summary>
        private void SendReceive(string dataToSend, Boolean save)
        {

            try
            {
                // Establish the remote endpoint for the socket.
                IPHostEntry ipHostInfo = Dns.GetHostEntry(Dns.GetHostName());
                // IPAddress.Parse throws on text that is not an address. The outer catch reports
                // it, because the socket has not been created yet.
                IPAddress ipAddress = IPAddress.Parse(textBoxIP.Text);
                IPEndPoint remoteEP = new IPEndPoint(ipAddress, PORTNUMBER);

                // Create a TCP/IP  socket.
                Socket sender = new Socket(ipAddress.AddressFamily,
                    SocketType.Stream, ProtocolType.Tcp);
                // Connect the socket to the remote endpoint. Catch any errors.
                try
                {
                    sender.Connect(remoteEP);
                    System.Console.WriteLine("Socket connected to {0}",
                        sender.RemoteEndPoint.ToString());

                    // Encode the data string into a byte array.
                    byte[] msg = WrapString(dataToSend);

                    // Send the data through the socket.
                    int bytesSent = sender.Send(msg);

                    // Receive the response from the remote device.
                    byte[] bytes = new byte[1024];
                    // 1024 bytes is only a starting size; receiveFrame may swap in a larger array
                    // through the ref parameter.
                    int bytesRec = receiveFrame(sender, ref bytes);
                    String dataReceived = getPayload(bytes, bytesRec);
                    // getPayload returns null when no frame is found. The empty string still
                    // reaches parseDataAndShowForm, which rejects it for lacking the prefix and
                    // leaves the result box unchanged.
                    if (dataReceived == null)
                        dataReceived = "";
                    System.Console.WriteLine("Data received = {0}", dataReceived);                   
                    parseDataAndShowForm(dataReceived, save);

                    // Release the socket.
                    sender.Shutdown(SocketShutdown.Both);
                    sender.Close();

                }
                catch (ArgumentNullException ane)
                {
                    System.Console.WriteLine("ArgumentNullException : {0}", ane.ToString());
                    MessageBox.Show("Error in sending data:" + ane.Message);
                }
                catch (SocketException se)
                {
                    System.Console.WriteLine("SocketException : {0}", se.ToString());
                    MessageBox.Show("Error in sending data:" + se.Message);
                }
                catch (Exception e)
                {
                    // Any other failure, including one thrown while parsing or displaying the
                    // reply, is reported here with the same message prefix.
                    System.Console.WriteLine("Unexpected exception : {0}", e.ToString());
                    MessageBox.Show("Error in sending data:" + e.Message);
                }
                finally
                {
                    // Runs on every path, so the socket is closed even when Connect, Send or
                    // parsing throws.
                    sender.Close();
                }
            }
            catch (Exception e2)
            {
                // Reached for failures before the socket exists, such as an IP box that does not
                // parse.
                System.Console.WriteLine(e2.ToString());
                MessageBox.Show("Error in sending data:" + e2.Message);
            }
        }

        /// <summary>
        /// Perform the send action when button is clicked.
        /// </summary>
        private void buttonSend_Click()
        {
            // There are three paths. Follow-up modes look up the selected saved entry and resend
            // it through performTrans; a voice-auth force whose code is not six characters is
            // refused; every other mode builds a new request from the data panel.
            if (isTransactionReversable())
            {
                bool tranPerformed = false;
                // The list view holds only entries that updateList found suitable for the checked
                // mode, so an empty list means there is nothing to follow up yet.
                if (listViewTrans.Items.Count == 0)
                {
                    MessageBox.Show("Please perform " + (radioButtonAuth.Checked ? "Auth" : "Sale"));
                    return;
                }
                
                else if (listViewTrans.SelectedItems == null)
                {
                    MessageBox.Show("Please Selected Items");
                    return;
                }
                // MultiSelect is off, so the loop leaves the Text of the one selected row, which
                // is its TransactionId column. With no row selected, transID stays empty, nothing
                // matches, and the 'Please perform' message appears.
                string transID = "";               
                foreach (ListViewItem item in listViewTrans.SelectedItems)
                {
                    transID = item.Text;
                }
                // The first entry whose type suits the mode and whose TransactionId equals transID
                // is sent. Each branch removes the entry and breaks at once; the break is
                // required, because continuing the foreach after changing transList would throw
                // InvalidOperationException. The entry is removed whatever the outcome of the
                // send.
                foreach (TransactionResult trans in transList)
                {
                    // Sale and void
                    if (radioButtonSaleAndVoid.Checked || radioButtonReversal.Checked || radioButtonForceReversal.Checked)
                    {
                        // A sale, return or force entry must match the selected ID.
                        if ((trans.TransType.Equals(SALE_TRANSACTION_TYPE) 
                            || trans.TransType.Equals(RETURN_TRANSACTION_TYPE) ||
                            trans.TransType.Equals(FORCE_TRANSACTION_TYPE))
                            && trans.TransactionId.Equals(transID))
                        {
                            performTrans(trans);
                            transList.Remove(trans);
                            tranPerformed = true;
                            break;
                        }
                    }
                    else if (trans.TransType.Equals(AUTH_TRANSACTION_TYPE) && 
                        trans.TransactionId.Equals(transID) && radioButtonAuthForce.Checked)
                    {
                        performTrans(trans);
                        transList.Remove(trans);
                        tranPerformed = true;
                        break;
                    }
                    else if (trans.TransType.Equals(AUTH_TRANSACTION_TYPE) && 
                        trans.TransactionId.Equals(transID) && radioButtonAuthForceTip.Checked)
                    {
                        // When InputBox does not return OK, TipAmount keeps its saved value and
                        // the force is still sent.
                        string tipAmount = "0.00";
                        if (InputDialog.InputBox(
                            "Enter Tip",
                            "Tip:", ref tipAmount) == DialogResult.OK)
                        {
                            trans.TipAmount = tipAmount;
                        }
                        performTrans(trans);
                        transList.Remove(trans);
                        tranPerformed = true;
                        break;
                    }
                    else if (trans.TransType.Equals(FORCE_TRANSACTION_TYPE) &&
                        trans.TransactionId.Equals(transID) && radioButtonAuthEditTip.Checked)
                    {
                        // Auth_Edit_Tip works on a force entry, such as the one saved after an
                        // Auth_Force or Auth_Force_Tip reply.
                        string tipAmount = "0.00";
                        string existingTipAmount = trans.TipAmount;
                        if (InputDialog.InputBox(
                            "Enter Tip Amount:",
                            "Amount:", ref tipAmount) == DialogResult.OK)
                        {
                            trans.TipAmount = tipAmount;
                        }
                        // The tip stored before this edit is taken off the authorised amount, and
                        // the new tip is sent separately. For example, 25.00 authorised with an
                        // existing 5.00 tip sends an amount of 20.00. existingTipAmount is read
                        // before the dialog can overwrite TipAmount. Both values are parsed and the
                        // result written with a '.' separator, whatever the current culture.
                        double NewAmount = Double.Parse(trans.AuthorizedAmount, CultureInfo.InvariantCulture) - Double.Parse(existingTipAmount, CultureInfo.InvariantCulture);
                        trans.AuthorizedAmount = NewAmount.ToString(CultureInfo.InvariantCulture);
                        performTrans(trans);
                        transList.Remove(trans);
                        tranPerformed = true;
                        break;
                    }
                    else if (((trans.TransType.Equals(SALE_TRANSACTION_TYPE) ||
                        trans.TransType.Equals(FORCE_TRANSACTION_TYPE)) && 
                        trans.TransactionId.Equals(transID)) &&
                        (radioButtonReturnSale.Checked || radioButtonForceReturn.Checked))
                    {
                        // The amount entered here is sent as saleAmount in place of the authorized
                        // amount. If InputBox does not return OK, ReturnAmount keeps the value the
                        // entry already held.
                        string returnAmount = "0.00";
                        if (InputDialog.InputBox(
                            "Enter Return Amount:",
                            "Amount:", ref returnAmount) == DialogResult.OK)
                        {
                            trans.ReturnAmount = returnAmount;
                        }
                        performTrans(trans);
                        transList.Remove(trans);
                        tranPerformed = true;
                        break;
                    }
                }

                if (!tranPerformed)
                {
                    // Shown when no saved entry matched both the selected row and the checked
                    // mode.
                    MessageBox.Show("Please perform " + (radioButtonSaleAndVoid.Checked ? "Sale" : "Auth"));
                }
            }
            else if(radioButtonForceApprovalCode.Checked && textBoxApprovalCode.Text.Length != 6)
            {
                MessageBox.Show("Approval code should have length 6");
            }
            else
            {
                // Data buffer for incoming data.
                byte[] bytes = new byte[1024];

                // Connect to a remote device.
                try
                {
                    // Establish the remote endpoint for the socket.
                    IPHostEntry ipHostInfo = Dns.GetHostEntry(Dns.GetHostName());
                    IPAddress ipAddress = IPAddress.Parse(textBoxIP.Text);
                    IPEndPoint remoteEP = new IPEndPoint(ipAddress, PORTNUMBER);

                    // Create a TCP/IP  socket.
                    Socket sender = new Socket(ipAddress.AddressFamily,
                        SocketType.Stream, ProtocolType.Tcp);
                    // Connect the socket to the remote endpoint. Catch any errors.
                    try
                    {
                        sender.Connect(remoteEP);
                        System.Console.WriteLine("Socket connected to {0}",
                            sender.RemoteEndPoint.ToString());

                        // Fields go out in this order: version, transactionType, tenderType, the
                        // optional amounts, then clerk, invoice and customer, which are sent even
                        // when empty. A credit sale of 10.00 with every other box empty sends
                        // version=1.0&transactionType=1&tenderType=2&saleAmount=10.00&tipAmount=&clerkNumber=&invoiceNumber=&customerNumber=
                        // after the prefix.
                        dataToSend = "RalvolioProcessTransaction://?";
                        // Always send the version information.
                        dataToSend += "version=1.0&";

                        // Depending on the mode, add the appropriate transaction.
                        if (radioButtonSale.Checked)
                            transType = SALE_TRANSACTION_TYPE;
                        else if (radioButtonReturn.Checked)
                            transType = RETURN_TRANSACTION_TYPE;
                        else if (radioButtonSaleAndVoid.Checked)
                            transType = VOID_TRANSACTION_TYPE;
                        else if (radioButtonForceApprovalCode.Checked)
                            transType = FORCE_TRANSACTION_TYPE;
                        else if (radioButtonAuth.Checked)
                            transType = AUTH_TRANSACTION_TYPE;
                        else if (radioButtonAuth.Checked)
                            transType = AUTH_TRANSACTION_TYPE;
                        else if (radioButtonBalanceInquiry.Checked)
                            transType = BALANCEINQUIRY_TRANSACTION_TYPE;
                        else if (radioButtonActivate.Checked)
                            transType = ACTIVATE_TRANSACTION_TYPE;
                        else if (radioButtonAddValue.Checked)
                            transType = ADDVALUE_TRANSACTION_TYPE;
                        else if (radioButtonDeactivate.Checked)
                            transType = DEACTIVATE_TRANSACTION_TYPE;
                        else if (radioButtonUnloadValue.Checked)
                            transType = UNLOAD_TRANSACTION_TYPE;

                        if (radioButtonReversal.Checked)
                            transType = REVERSAL_TRANSACTION_TYPE;
                        // transType is kept in the field as well as sent, because saveTransaction
                        // reads it when the reply comes back.
                        dataToSend = dataToSend + TRANSACTION_TYPE + "=" + transType;

                        dataToSend = dataToSend + "&" + TENDER_TYPE + "=" + getTenderType();
                        // Balance inquiry and deactivate carry no sale amount.
                        if (!(radioButtonBalanceInquiry.Checked || radioButtonDeactivate.Checked))
                         dataToSend = dataToSend + "&" + SALE_AMT + "=" + textBoxAmount.Text;
                        // Tax, service fee label and service fee amount are sent only when their
                        // boxes are not empty.
                        if (textBoxTaxAmount.Text != "")
                            dataToSend = dataToSend + "&" + TAX_AMT + "=" + textBoxTaxAmount.Text;

                        if (!radioButtonAuthForce.Checked)
                        {
                            // The tip is added even when its box is empty, giving tipAmount= with
                            // no value.
                            dataToSend = dataToSend + "&" + TIP_AMT + "=" + textBoxTip.Text;
                        }
                        // SelectedIndex stays -1 until an item is picked, which leaves the field
                        // out.
                        if (comboBoxServiceFeeType.SelectedIndex != -1)
                            dataToSend = dataToSend + "&" + SERVICE_FEE_TYPE + "=" + comboBoxServiceFeeType.SelectedIndex.ToString();

                        if (textBoxServiceFeeLabel.Text != "")
                            dataToSend = dataToSend + "&" + SERVICE_FEE_LABEL + "=" + textBoxServiceFeeLabel.Text;

                        if (textBoxServiceFeeAmount.Text != "")
                            dataToSend = dataToSend + "&" + SERVICE_FEE_AMT + "=" + textBoxServiceFeeAmount.Text;

                        // Cash back needs both text and a Debit or EBT Cash tender, so text left
                        // in the box from an earlier debit sale is ignored for other tenders.
                        if (textBoxCashBack.Text.Length > 0 && isDebitTransaction())
                        {
                            dataToSend = dataToSend + "&" + CASHBACK_AMT + "=" + textBoxCashBack.Text;
                        }

                        dataToSend = dataToSend + "&" + CLERK_NUM + "=" + textBoxClerk.Text;
                        dataToSend = dataToSend + "&" + INVOICE_NUM + "=" + textBoxInvoice.Text;
                        dataToSend = dataToSend + "&" + CUST_NUM + "=" + textBoxCustomer.Text;
                        if (radioButtonForceApprovalCode.Checked)
                            dataToSend = dataToSend + "&" + APPROVAL_CODE + "=" + textBoxApprovalCode.Text;

                        // Encode the data string into a byte array.
                        byte[] msg = WrapString(dataToSend);

                        // Send the data through the socket.
                        int bytesSent = sender.Send(msg);


                        // Receive the response from the remote device.
                        int bytesRec = receiveFrame(sender, ref bytes);
                        // Unlike in SendReceive, a missing frame stays null here;
                        // parseDataAndShowForm returns false for null without touching the result
                        // box.
                        String dataReceived = getPayload(bytes, bytesRec);
                        System.Console.WriteLine("Data received = {0}", dataReceived);

                        // This overload saves approved replies, so sale, return, auth and
                        // voice-auth force results become follow-up candidates.
                        parseDataAndShowForm(dataReceived);

                        // Release the socket.
                        sender.Shutdown(SocketShutdown.Both);
                        sender.Close();



                    }
                    catch (ArgumentNullException ane)
                    {
                        System.Console.WriteLine("ArgumentNullException : {0}", ane.ToString());
                        MessageBox.Show("Error in sending data:" + ane.Message);
                    }
                    catch (SocketException se)
                    {
                        System.Console.WriteLine("SocketException : {0}", se.ToString());
                        MessageBox.Show("Error in sending data:" + se.Message);
                    }
                    catch (Exception e)
                    {
                        System.Console.WriteLine("Unexpected exception : {0}", e.ToString());
                        MessageBox.Show("Error in sending data:" + e.Message);
                    }
                    finally
                    {
                        sender.Close();
                    }

                }
                catch (Exception e2)
                {
                    System.Console.WriteLine(e2.ToString());
                     MessageBox.Show("Error in sending data:" + e2.Message);
                }
            }
        }

        /// <summary>
        /// Parse the dataReceived and display the results in the 
        /// Application Form.
        /// </summary>
        /// <param name="dataReceived"></param>
        private bool parseDataAndShowForm(string dataReceived)
        {
            // Saving is on by default; only SendReceive passes false.
            return parseDataAndShowForm(dataReceived, true);
        }

        /// <summary>
        /// Parse the dataReceived and display the results in the 
        /// Application Form.
        /// </summary>
        /// <param name="dataReceived"></param>
        private bool parseDataAndShowForm(string dataReceived, Boolean save)
        {
            // Returns false, leaving the result box as it was, for null or for a reply without the
            // prefix, and true once the box has been filled.
            if (dataReceived == null)
                return false;

            if (!dataReceived.StartsWith(preString))
                return false;

            // Remove the preString
            dataReceived = dataReceived.Substring(preString.Length);

            // Split the string using '&'
            string[] dataElements = dataReceived.Split('&');

            // Save the transaction.
            if (dataElements.Length > 1)
            {
                // A reply with no '&' has a single element and is never saved. Replies in the
                // void, reversal, return-of-sale, force return, force reversal, tip edit and
                // stored-value modes are shown but not kept.
                if (radioButtonSale.Checked || radioButtonReturn.Checked || radioButtonAuth.Checked ||
                    radioButtonForceApprovalCode.Checked || radioButtonAuthForce.Checked ||
                    radioButtonAuthForceTip.Checked)
                {
                    if(save)
                        saveTransaction(dataElements);
                }
            }

            // Split into newlines
            string dataToDisplay = "";
            // Each field goes on its own line, so 'a=1&b=2' shows as 'a=1' and 'b=2' under
            // Details.
            foreach (string data in dataElements)
            {
                dataToDisplay += data;
                dataToDisplay += System.Environment.NewLine;
            }
            System.Console.WriteLine("Setting textField:" + dataToDisplay);

            // Show the transaction Result
            textBoxResult.Text = "Data Sent: \r\n" + dataToSend + "\r\n\r\n";
            // The reply is shown with its prefix already removed.
            textBoxResult.Text += "Data Received: \r\n" + dataReceived + "\r\n\r\n";
            textBoxResult.Text += "Details: \r\n" + dataToDisplay;
            return true;
        }

        /// <summary>
        /// Builds one entry from the reply fields and adds it to transList only when the response
        /// code is an approval or a partial approval.
        /// </summary>
        private void saveTransaction(string[] dataElements)
        {
            TransactionResult transResultData = new TransactionResult();
            // Copied before any reply field is read. After a follow-up it holds the gateway
            // reference of the entry just sent; after a new request it still holds whatever the
            // last follow-up left there, or the empty string if there was none.
            transResultData.OriginalGatewayReferenceNumber = OriginalGatewayReferenceNumber; 
            foreach (string dataSet in dataElements)
            {
                // A field counts only when it splits into exactly two parts, so 'a=b=c' and a key
                // with no '=' are both skipped. Keys that are not listed below are ignored.
                string[] data = dataSet.Split('=');
                if (data.Length == 2)
                {
                    if (data[0].Equals(TransactionResult.CARD_NUM))
                    {
                        transResultData.CardNum = data[1];
                    }
                    else if (data[0].Equals(TransactionResult.NAME_ON_CARD))
                    {
                        transResultData.NameOnCard = data[1];
                    }
                    else if (data[0].Equals(TransactionResult.RESPONSE_CODE))
                    {
                        transResultData.ResponseCode = data[1];
                    }
                    else if (data[0].Equals(TransactionResult.PROCESSOR_RESPONSE_CODE))
                    {
                        transResultData.ProcessorResponseCode = data[1];
                    }
                    else if (data[0].Equals(TransactionResult.RESPONSE_CODE))
                    {
                        transResultData.ResponseCode = data[1];
                    }
                    else if (data[0].Equals(TransactionResult.CVV_RESPONSE))
                    {
                        transResultData.CvvResponse = data[1];
                    }
                    else if (data[0].Equals(TransactionResult.AVS_RESPONSE))
                    {
                        transResultData.AvsResponse = data[1];
                    }
                    else if (data[0].Equals(TransactionResult.APPROVAL_CODE))
                    {
                        transResultData.ApprovalCode = data[1];
                    }
                    else if (data[0].Equals(TransactionResult.TRANSACTION_ID))
                    {
                        transResultData.TransactionId = data[1];
                    }
                    else if (data[0].Equals(TransactionResult.GATEWAY_REF))
                    {
                        transResultData.GatewayReferenceNumber = data[1];
                    }
                    else if (data[0].Equals(TransactionResult.PROCESSOR_REF))
                    {
                        transResultData.ProcessReferenceNumber = data[1];
                    }
                    else if (data[0].Equals(TransactionResult.AUTHORIZED_AMT))
                    {
                        transResultData.AuthorizedAmount = data[1];
                    }
                    else if (data[0].Equals(TransactionResult.TRANSACTION_TYPE))
                    {
                        // Only the presence of the key matters: the recorded type is transType,
                        // the type this form sent, so a sale reply is saved with
                        // SALE_TRANSACTION_TYPE and updateList filters on that.
                        transResultData.TransType = transType;
                    }
                    else if (data[0].Equals(TransactionResult.TENDER_TYPE))
                    {
                        transResultData.TenderType = data[1];
                    }
                    else if (data[0].Equals(TransactionResult.TAX_AMOUNT))
                    {
                        transResultData.TaxAmount = data[1];
                    }
                    else if (data[0].Equals(TransactionResult.TIP_AMOUNT))
                    {
                        transResultData.TipAmount = data[1];
                    }
                    else if (data[0].Equals(TransactionResult.CASHBACK_AMOUNT))
                    {
                        transResultData.CashBackAmount = data[1];
                    }
                    else if (data[0].Equals(TransactionResult.SWIPEFEE_AMOUNT))
                    {
                        transResultData.SwipeFeeAmount = data[1];
                    }                  
                }
            }
            // A partial approval (010) is kept exactly like a full approval (000).
            if (transResultData.ResponseCode.Equals(CA_APPROVED) || transResultData.ResponseCode.Equals(CA_APPROVED_PARTIAL))
            {
                transList.Add(transResultData);
            }
        }

        /// <summary>
        /// Builds a follow-up request from a saved entry: the new type comes from the checked mode,
        /// and the orig* fields come from the entry. It also sets transType and
        /// OriginalGatewayReferenceNumber, which saveTransaction reads when the reply arrives, so
        /// it must run before that reply is parsed.
        /// </summary>
        private string getDataToSend(TransactionResult transResultData)
        {
            string retString = "RalvolioProcessTransaction://?";
            // Always send the version information.
            retString += "version=1.0&";
            // Depending on the mode, add the appropriate transaction.
            if (radioButtonSaleAndVoid.Checked)
            {
                // for void, so transaction type is void.
                transType = VOID_TRANSACTION_TYPE;
                retString += TRANSACTION_TYPE + "=" + VOID_TRANSACTION_TYPE;
            }
            else if(radioButtonReversal.Checked || radioButtonForceReversal.Checked)
            {
                // Reversal
                transType = REVERSAL_TRANSACTION_TYPE;
                retString += TRANSACTION_TYPE + "=" + REVERSAL_TRANSACTION_TYPE;
            }
            else if (radioButtonAuthForce.Checked || radioButtonAuthEditTip.Checked)
            {
                //for force, so transaction type is force.
                transType = FORCE_TRANSACTION_TYPE;
                retString += TRANSACTION_TYPE + "=" + FORCE_TRANSACTION_TYPE;
            }
            else if (radioButtonAuthForceTip.Checked)
            {
                //for force, so transaction type is force.
                transType = FORCE_TRANSACTION_TYPE;
                retString += TRANSACTION_TYPE + "=" + FORCE_TRANSACTION_TYPE;
            }
            else if (radioButtonReturnSale.Checked || radioButtonForceReturn.Checked)
            {
                //for return, so transaction type is return.
                transType = RETURN_TRANSACTION_TYPE;
                retString += TRANSACTION_TYPE + "=" + RETURN_TRANSACTION_TYPE;
            }

            // The tender sent is the one saved with the entry, not the tender currently checked on
            // the first panel.
            retString = retString + "&" + TENDER_TYPE + "=" + transResultData.TenderType;
            retString = retString + "&" + ORIG_TRANS_TYPE + "=" + transResultData.TransType;
            retString = retString + "&" + ORIG_APPROVAL_CODE + "=" + transResultData.ApprovalCode;
            // Auth_Edit_Tip refers back to the reference saved with its force entry, which is the
            // reference of the auth it came from. Every other mode sends the entry's own gateway
            // reference.
            if(radioButtonAuthEditTip.Checked)
                retString = retString + "&" + ORIG_GATEWAY_REF + "=" + transResultData.OriginalGatewayReferenceNumber;
            else
                retString = retString + "&" + ORIG_GATEWAY_REF + "=" + transResultData.GatewayReferenceNumber;
            // Assigned after the reference above has been appended, so the value sent for
            // Auth_Edit_Tip is unaffected; the next saved reply inherits this reference.
            OriginalGatewayReferenceNumber = transResultData.GatewayReferenceNumber;
            retString = retString + "&" + ORIG_AMT + "=" + transResultData.AuthorizedAmount;
            // A tip goes out for Auth_Force_Tip and, together with modifier=6, for Auth_Edit_Tip;
            // plain Auth_Force sends no tip field.
            if (radioButtonAuthForceTip.Checked)
                retString = retString + "&" + TIP_AMT + "=" + transResultData.TipAmount;
            if(radioButtonAuthEditTip.Checked)
                retString = retString + "&modifier=6" + "&" + TIP_AMT + "=" + transResultData.TipAmount;
            // Returns send the amount entered in buttonSend_Click's dialog. Every other mode
            // resends AuthorizedAmount, which for Auth_Edit_Tip has already had the old tip
            // subtracted.
            if (radioButtonReturnSale.Checked || radioButtonForceReturn.Checked)
                retString = retString + "&" + SALE_AMT + "=" + transResultData.ReturnAmount;
            else
                retString = retString + "&" + SALE_AMT + "=" + transResultData.AuthorizedAmount;
            return retString;
        }

        /// <summary>
        /// Sends the follow-up for one saved entry and shows the reply. dataToSend and dataRec are
        /// cleared before each attempt.
        /// </summary>
        private void performTrans(TransactionResult transResultData)
        {
            dataToSend = "";
            dataRec = "";
            // Data buffer for incoming data.
            byte[] bytes = new byte[1024];

            // Connect to a remote device.
            try
            {
                // Building the request before connecting means transType and
                // OriginalGatewayReferenceNumber are updated even if the address or connection
                // then fails.
                string request = getDataToSend(transResultData);
                // Establish the remote endpoint for the socket.
                IPHostEntry ipHostInfo = Dns.GetHostEntry(Dns.GetHostName());
                IPAddress ipAddress = IPAddress.Parse(textBoxIP.Text);
                IPEndPoint remoteEP = new IPEndPoint(ipAddress, PORTNUMBER);

                // Create a TCP/IP  socket.
                Socket sender = new Socket(ipAddress.AddressFamily,
                    SocketType.Stream, ProtocolType.Tcp);
                // Connect the socket to the remote endpoint. Catch any errors.
                try
                {
                    sender.Connect(remoteEP);
                    System.Console.WriteLine("Socket connected to {0}",
                        sender.RemoteEndPoint.ToString());

                    dataToSend = getDataToSend(transResultData);
                      
                    // Encode the data string into a byte array.
                    byte[] msg = WrapString(dataToSend);

                    // Send the data through the socket.
                    int bytesSent = sender.Send(msg);


                    // Receive the response from the remote device.
                    int bytesRec = receiveFrame(sender, ref bytes);
                    // dataRec keeps the payload as received, prefix included.
                    dataRec = getPayload(bytes, bytesRec);
                    System.Console.WriteLine("Data received = {0}", dataRec);
                    // Saving is on here, so after Auth_Force or Auth_Force_Tip the resulting force
                    // is saved as a new entry, which Auth_Edit_Tip, Force_Return and
                    // Force_Reversal can then pick.
                    parseDataAndShowForm(dataRec);

                    // Release the socket.
                    sender.Shutdown(SocketShutdown.Both);
                    sender.Close();



                }
                catch (ArgumentNullException ane)
                {
                    System.Console.WriteLine("ArgumentNullException : {0}", ane.ToString());
                    MessageBox.Show("Error in sending data:" + ane.Message);
                }
                catch (SocketException se)
                {
                    System.Console.WriteLine("SocketException : {0}", se.ToString());
                    MessageBox.Show("Error in sending data:" + se.Message);
                }
                catch (Exception e)
                {
                    System.Console.WriteLine("Unexpected exception : {0}", e.ToString());
                    MessageBox.Show("Error in sending data:" + e.Message);
                }
                finally
                {
                    sender.Close();
                }

            }
            catch (Exception e2)
            {
                System.Console.WriteLine(e2.ToString());
                MessageBox.Show("Error in sending data:" + e2.Message);
            }
        }

        /// <summary>
        /// Reads until the ETX arrives or the service closes the connection. The buffer doubles
        /// whenever it fills, so a reply longer than 1024 bytes or split across segments is kept
        /// whole. Returns the number of bytes read.
        /// </summary>
        private int receiveFrame(Socket sender, ref byte[] bytes)
        {
            int bytesRec = 0;
            int count;
            do
            {
                // The buffer grows only when it is full, before the next read, so Receive is never
                // asked for zero bytes. For example, 1024 bytes with no ETX grows the buffer to
                // 2048, and the next read fills it from offset 1024.
                if (bytesRec == bytes.Length)
                    Array.Resize(ref bytes, bytes.Length * 2);
                count = sender.Receive(bytes, bytesRec, bytes.Length - bytesRec, SocketFlags.None);
                bytesRec += count;
            } while (count > 0 && Array.IndexOf(bytes, etx, 0, bytesRec) < 0);
            return bytesRec;
        }

        private String getPayload(byte[] receivedBytes, int bytesRec)
        {
            // Bytes before the first STX are ignored. With no STX, both indexes end at bytesRec
            // and the result is null; with no ETX after the STX, etxIndex ends at bytesRec and
            // everything after the STX is returned. For bytes 02 'o' 'k' 03 with bytesRec 4,
            // stxIndex is 0, etxIndex is 3 and the payload is "ok"; 02 03 gives an empty string.
            int stxIndex = 0;
            int etxIndex = 0;
            String payload = null;

            // Find the index of the STX
            for (stxIndex = 0; stxIndex < bytesRec; stxIndex++)
            {
                if (receivedBytes[stxIndex] == stx)
                    break;
            }

            // Find the index of the ETX
            for (etxIndex = stxIndex; etxIndex < bytesRec; etxIndex++)
            {
                if (receivedBytes[etxIndex] == etx)
                    break;
            }

            // Get the payload
            if (((etxIndex - stxIndex) >= 1))
                payload = Encoding.ASCII.GetString(receivedBytes, stxIndex + 1, (etxIndex - stxIndex - 1));
            return payload;
        }

        #region FormatCurrency
        /// <summary>
        /// Treats the box as a count of cents. The dot is dropped, a typed digit is appended or
        /// backspace (8) removes the last digit, and the result is split back into units and
        /// two-digit cents. For example, '1.23' plus '4' gives '1234', shown as 12.34, and
        /// backspace on '1.23' gives '12', shown as 0.12.
        /// </summary>
        private static string ApplyDollarMask(TextBox textBox, char keyChar)
        {
            // Selected text is removed first, so selecting all of '12.34' and typing 5 leaves '5',
            // shown as 0.05.
            string txtAmt = textBox.SelectionLength > 0 ? textBox.Text.Remove(textBox.SelectionStart, textBox.SelectionLength) : textBox.Text;

            // Once the text reaches MaxLength only backspace still takes effect; any other key
            // returns the text unchanged apart from a removed selection.
            if (txtAmt.Length >= textBox.MaxLength && keyChar != 8)
            {
                return txtAmt;
            }
            else
            {
                // removing dot and converting to int64:

                txtAmt = txtAmt.Replace(".", "");

                if (keyChar != 8 && (keyChar >= 48) && (keyChar <= 57))
                {
                    txtAmt = txtAmt + (keyChar - 48);
                }
                if (keyChar == 8 && txtAmt.Length > 0)
                {
                    txtAmt = txtAmt.Substring(0, txtAmt.Length - 1);
                }

                // Deleting the last digit leaves an empty string, which resets the box to 0.00.
                if (txtAmt.Length == 0)
                {
                    return "0.00";
                }
                else
                {
                    UInt64 dAmount = UInt64.Parse(txtAmt);
                    // Leading zeros disappear in the parse: '0.05' plus '7' gives '0057', which is
                    // 57 and is shown as 0.57. The '#####0' pattern always prints at least one
                    // digit before the dot.
                    return string.Format("{0:#####0}.{1:00}", dAmount / 100, dAmount % 100);
                }
            }
        }
        /// <summary>
        /// Shared KeyPress handler for the amount, tip, tax, service fee amount and cash back
        /// boxes, which reach it through textBoxAmount_KeyPress. Digits and backspace rewrite the
        /// text through ApplyDollarMask, and every key that gets this far is marked handled, so the
        /// box never inserts the character itself.
        /// </summary>
        private void FormatAsCurrency(Object sender, KeyPressEventArgs e)
        {
            if (!(sender is TextBox))
            {
                return;
            }
            TextBox textbox = (TextBox)sender;
            // Read-only boxes are left to themselves: the key is not marked handled, and the box
            // ignores it.
            if (textbox.ReadOnly)
            {
                return;
            }
            //Text Mask for Amount
            if ((e.KeyChar >= 48 && e.KeyChar <= 57) || e.KeyChar == 8)
            {
                // Assigning Text replaces the whole value, and setting Handled below stops the key
                // from also being inserted.
                textbox.Text = ApplyDollarMask(textbox, e.KeyChar);
            }
            e.Handled = true;
        }

        #endregion

        #region FormStuffForTesting

        private void textBoxAmount_KeyPress(object sender, KeyPressEventArgs e)
        {
            FormatAsCurrency(sender, e);
        }

        /// <summary>
        /// The panels are placed over one another, so only the one brought to the front is visible;
        /// index 0 is the first wizard step.
        /// </summary>
        private void ClientForm_Load(object sender, EventArgs e)
        {
            // Show the panel bringing it to the front.
            panels = new ArrayList();
            panels.Add(panelTransType);
            panels.Add(panelData);
            panels.Add(panelResults);
            currentPanelIndex = 0;
            ((Panel)panels[currentPanelIndex]).BringToFront();
            buttonBack.Visible = false;
            // Starts the amount in the same masked form that the key handler maintains.
            textBoxAmount.Text = "0.00";
        }

        /// <summary>
        /// Back is visible only on step 1, so this always returns to step 0.
        /// </summary>
        private void buttonBack_Click(object sender, EventArgs e)
        {
            currentPanelIndex--;
            updatePanel();
            updateButtons();
        }

        /// <summary>
        /// Sets up the buttons for the step just entered. buttonNext_Click calls updatePanel first,
        /// so on entering step 2 the results panel is already in front when the send fills it.
        /// </summary>
        private void updateButtons()
        {
            if (currentPanelIndex == 0)
            {
                buttonBack.Visible = false;
                buttonNext.Text = "Next";
            }
            else if (currentPanelIndex == 1)
            {
                buttonBack.Visible = true;
                buttonNext.Text = "Send";
                // The previous result is cleared on entering the data step.
                textBoxResult.Clear();
                textBoxCashBack.Enabled = 
                    (radioButtonDebit.Checked || radioButtonEbtCash.Checked);
                textBoxApprovalCode.Enabled = radioButtonForceApprovalCode.Checked;
            }
            else
            {
                buttonBack.Visible = false;
                buttonNext.Text = "Restart";
                // Entering the results step is what performs the send; Next then reads Restart and
                // wraps back to step 0.
                buttonSend_Click();
            } 
        }

        private void updatePanel()
        {
            // In follow-up modes step 1 shows panelList, refreshed from transList, instead of
            // panelData.
            Panel thisPanel = (Panel)panels[currentPanelIndex];
            if (thisPanel == panelData && isTransactionReversable())
            {
                    thisPanel = panelList;
                    updateList();
            }
            thisPanel.BringToFront();
        }

        private void updateList()
        {
            // Clear removes the columns as well as the items, so the five columns are added again
            // on every refresh. The first column holds TransactionId, which buttonSend_Click reads
            // back from the selected row.
            listViewTrans.Clear();
            listViewTrans.View = View.Details;
            listViewTrans.Columns.Add("TransID", 80, HorizontalAlignment.Left);
            listViewTrans.Columns.Add("GatewayRef", 100, HorizontalAlignment.Left);
            listViewTrans.Columns.Add("ApprovalCode");
            listViewTrans.Columns.Add("Amount");
            listViewTrans.Columns.Add("TransType");
            foreach (TransactionResult trans in transList)
            {
                // Each mode lists the entry types it accepts: void, reversal and return of a sale
                // list sale, return and force entries; force return and force reversal list only
                // forces; Auth_Force and Auth_Force_Tip list auths; Auth_Edit_Tip lists forces.
                if (radioButtonSaleAndVoid.Checked || radioButtonReversal.Checked || radioButtonReturnSale.Checked)
                {
                    if (trans.TransType.Equals(SALE_TRANSACTION_TYPE) || trans.TransType.Equals(RETURN_TRANSACTION_TYPE) || trans.TransType.Equals(FORCE_TRANSACTION_TYPE))
                    {
                        listViewTrans.Items.Add(
                            new ListViewItem(new[] 
                            { 
                                trans.TransactionId , 
                                trans.GatewayReferenceNumber, 
                                trans.ApprovalCode, 
                                trans.AuthorizedAmount, 
                                trans.TransType 
                            }));
                    }
                }
                else
                {
                    if(radioButtonForceReturn.Checked || radioButtonForceReversal.Checked)
                    {
                        if(trans.TransType.Equals(FORCE_TRANSACTION_TYPE))
                            listViewTrans.Items.Add(
                            new ListViewItem(new[] 
                            { 
                                trans.TransactionId , 
                                trans.GatewayReferenceNumber, 
                                trans.ApprovalCode, 
                                trans.AuthorizedAmount, 
                                trans.TransType 
                            }));
                    }
                    else
                    {
                        if (trans.TransType.Equals(AUTH_TRANSACTION_TYPE) && (radioButtonAuthForce.Checked ||
                            radioButtonAuthForceTip.Checked))
                        {
                            listViewTrans.Items.Add(
                                new ListViewItem(new[] 
                            { 
                                trans.TransactionId , 
                                trans.GatewayReferenceNumber, 
                                trans.ApprovalCode, 
                                trans.AuthorizedAmount, 
                                trans.TransType 
                            }));
                        }
                        if (trans.TransType.Equals(FORCE_TRANSACTION_TYPE) && radioButtonAuthEditTip.Checked)
                        {
                            listViewTrans.Items.Add(
                                new ListViewItem(new[] 
                            { 
                                trans.TransactionId , 
                                trans.GatewayReferenceNumber, 
                                trans.ApprovalCode, 
                                trans.AuthorizedAmount, 
                                trans.TransType 
                            }));
                        }
                    }
                }
            }
        }

        private string getTransactionData(TransactionResult trans)
        {
            // Joins five fields as label:value pairs separated by '::', starting with the TransID
            // label and ending with the TransType label.
            return
                "TransID:" + trans.TransactionId +
                "::GateWayRef:" + trans.GatewayReferenceNumber +
                "::Amount:" + trans.AuthorizedAmount +
                "::ApprovalCode:" + trans.ApprovalCode +
                "::TransType:" + trans.TransType;
        }

        private void buttonNext_Click(object sender, EventArgs e)
        {
            // Steps forward and wraps from step 2 back to step 0, so Restart begins a new
            // transaction without clearing transList.
            if (currentPanelIndex == (panels.Count - 1))
                currentPanelIndex = 0;
            else
                currentPanelIndex++;
            updatePanel();
            updateButtons();
        }

        #endregion

        private void buttonSerialNumber_Click(object sender, EventArgs e)
        {
            // Sends only action=1 and the version, with no transaction type, and skips straight to
            // the results step. Setting currentPanelIndex to 2 keeps the wizard in step with the
            // panel shown, so the next Next wraps to step 0.
            dataToSend = "RalvolioProcessTransaction://?action=1&";
            // Always send the version information.
            dataToSend += "version=1.0";
            // save false keeps this reply out of transList.
            this.SendReceive(dataToSend, false);
            panelResults.BringToFront();
            currentPanelIndex = 2;
            
            buttonBack.Visible = false;
            buttonNext.Text = "Restart";
        }

        private void buttonBatchDetails_Click(object sender, EventArgs e)
        {
            // Differs from buttonSerialNumber_Click only in the action number sent.
            dataToSend = "RalvolioProcessTransaction://?action=2&";
            // Always send the version information.
            dataToSend += "version=1.0";
            this.SendReceive(dataToSend, false);
            panelResults.BringToFront();
            currentPanelIndex = 2;

            buttonBack.Visible = false;
            buttonNext.Text = "Restart";
        }

        private void buttonCloseBatch_Click(object sender, EventArgs e)
        {
            // Same flow as buttonSerialNumber_Click, with action=3.
            dataToSend = "RalvolioProcessTransaction://?action=3&";
            // Always send the version information.
            dataToSend += "version=1.0";
            this.SendReceive(dataToSend, false);
            panelResults.BringToFront();
            currentPanelIndex = 2;

            buttonBack.Visible = false;
            buttonNext.Text = "Restart";
        }

        private void GetBatchHistory_Click(object sender, EventArgs e)
        {
            // Same flow as buttonSerialNumber_Click, with action=4.
            dataToSend = "RalvolioProcessTransaction://?action=4&";
            // Always send the version information.
            dataToSend += "version=1.0";
            this.SendReceive(dataToSend, false);
            panelResults.BringToFront();
            currentPanelIndex = 2;

            buttonBack.Visible = false;
            buttonNext.Text = "Restart";
        }

        private void GetBatchHistoryDetails_Click(object sender, EventArgs e)
        {
            // Same flow as buttonSerialNumber_Click, with action=5.
            dataToSend = "RalvolioProcessTransaction://?action=5&";
            // Always send the version information.
            dataToSend += "version=1.0";
            this.SendReceive(dataToSend, false);
            panelResults.BringToFront();
            currentPanelIndex = 2;

            buttonBack.Visible = false;
            buttonNext.Text = "Restart";
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only the components container is disposed here; base.Dispose releases the form and
            // its child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelAmount = new System.Windows.Forms.Label();
            this.labelInvoiceNum = new System.Windows.Forms.Label();
            this.labelClerkNum = new System.Windows.Forms.Label();
            this.labelCustomerNum = new System.Windows.Forms.Label();
            this.textBoxAmount = new System.Windows.Forms.TextBox();
            this.textBoxCustomer = new System.Windows.Forms.TextBox();
            this.textBoxClerk = new System.Windows.Forms.TextBox();
            this.textBoxInvoice = new System.Windows.Forms.TextBox();
            this.textBoxResult = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.labelTip = new System.Windows.Forms.Label();
            this.textBoxTip = new System.Windows.Forms.TextBox();
            this.panelData = new System.Windows.Forms.Panel();
            this.comboBoxServiceFeeType = new System.Windows.Forms.ComboBox();
            this.textBoxApprovalCode = new System.Windows.Forms.TextBox();
            this.labelApprovalCode = new System.Windows.Forms.Label();
            this.textBoxCashBack = new System.Windows.Forms.TextBox();
            this.labelCashBack = new System.Windows.Forms.Label();
            this.textBoxServiceFeeAmount = new System.Windows.Forms.TextBox();
            this.textBoxServiceFeeLabel = new System.Windows.Forms.TextBox();
            this.textBoxTaxAmount = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.labelServiceFeeAmount = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.labelTaxAmount = new System.Windows.Forms.Label();
            this.labelServiceFeeLabel = new System.Windows.Forms.Label();
            this.textBoxCheck = new System.Windows.Forms.TextBox();
            this.panelResults = new System.Windows.Forms.Panel();
            this.panelList = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.listViewTrans = new System.Windows.Forms.ListView();
            this.buttonBack = new System.Windows.Forms.Button();
            this.buttonNext = new System.Windows.Forms.Button();
            this.panelTransType = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.radioButtonAch = new System.Windows.Forms.RadioButton();
            this.radioButtonCheck = new System.Windows.Forms.RadioButton();
            this.radioButtonCash = new System.Windows.Forms.RadioButton();
            this.radioButtonGift = new System.Windows.Forms.RadioButton();
            this.radioButtonEbtFoodStamp = new System.Windows.Forms.RadioButton();
            this.radioButtonDebit = new System.Windows.Forms.RadioButton();
            this.radioButtonEbtCash = new System.Windows.Forms.RadioButton();
            this.radioButtonCredit = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.GetBatchHistory = new System.Windows.Forms.Button();
            this.GetBatchHistoryDetails = new System.Windows.Forms.Button();
            this.radioButtonDeactivate = new System.Windows.Forms.RadioButton();
            this.radioButtonUnloadValue = new System.Windows.Forms.RadioButton();
            this.radioButtonAddValue = new System.Windows.Forms.RadioButton();
            this.radioButtonActivate = new System.Windows.Forms.RadioButton();
            this.radioButtonBalanceInquiry = new System.Windows.Forms.RadioButton();
            this.radioButtonForceReversal = new System.Windows.Forms.RadioButton();
            this.buttonBatchDetails = new System.Windows.Forms.Button();
            this.buttonCloseBatch = new System.Windows.Forms.Button();
            this.radioButtonForceReturn = new System.Windows.Forms.RadioButton();
            this.buttonSerialNumber = new System.Windows.Forms.Button();
            this.radioButtonReturnSale = new System.Windows.Forms.RadioButton();
            this.radioButtonForceApprovalCode = new System.Windows.Forms.RadioButton();
            this.radioButtonAuthEditTip = new System.Windows.Forms.RadioButton();
            this.radioButtonAuthForceTip = new System.Windows.Forms.RadioButton();
            this.radioButtonReversal = new System.Windows.Forms.RadioButton();
            this.radioButtonAuth = new System.Windows.Forms.RadioButton();
            this.radioButtonReturn = new System.Windows.Forms.RadioButton();
            this.radioButtonSale = new System.Windows.Forms.RadioButton();
            this.radioButtonAuthForce = new System.Windows.Forms.RadioButton();
            this.radioButtonSaleAndVoid = new System.Windows.Forms.RadioButton();
            this.textBoxIP = new System.Windows.Forms.TextBox();
            this.labelIP = new System.Windows.Forms.Label();
            this.panelData.SuspendLayout();
            this.panelResults.SuspendLayout();
            this.panelList.SuspendLayout();
            this.panelTransType.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelAmount
            // 
            this.labelAmount.AutoSize = true;
            this.labelAmount.Location = new System.Drawing.Point(27, 20);
            this.labelAmount.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelAmount.Name = "labelAmount";
            this.labelAmount.Size = new System.Drawing.Size(57, 16);
            this.labelAmount.TabIndex = 0;
            this.labelAmount.Text = "Amount:";
            // 
            // labelInvoiceNum
            // 
            this.labelInvoiceNum.AutoSize = true;
            this.labelInvoiceNum.Location = new System.Drawing.Point(304, 67);
            this.labelInvoiceNum.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelInvoiceNum.Name = "labelInvoiceNum";
            this.labelInvoiceNum.Size = new System.Drawing.Size(58, 16);
            this.labelInvoiceNum.TabIndex = 0;
            this.labelInvoiceNum.Text = "Invoice#:";
            // 
            // labelClerkNum
            // 
            this.labelClerkNum.AutoSize = true;
            this.labelClerkNum.Location = new System.Drawing.Point(304, 117);
            this.labelClerkNum.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelClerkNum.Name = "labelClerkNum";
            this.labelClerkNum.Size = new System.Drawing.Size(53, 16);
            this.labelClerkNum.TabIndex = 0;
            this.labelClerkNum.Text = "Clerk #:";
            // 
            // labelCustomerNum
            // 
            this.labelCustomerNum.AutoSize = true;
            this.labelCustomerNum.Location = new System.Drawing.Point(304, 165);
            this.labelCustomerNum.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelCustomerNum.Name = "labelCustomerNum";
            this.labelCustomerNum.Size = new System.Drawing.Size(79, 16);
            this.labelCustomerNum.TabIndex = 0;
            this.labelCustomerNum.Text = "Customer #:";
            // 
            // textBoxAmount
            // 
            this.textBoxAmount.Location = new System.Drawing.Point(30, 36);
            this.textBoxAmount.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.textBoxAmount.Name = "textBoxAmount";
            this.textBoxAmount.Size = new System.Drawing.Size(116, 22);
            this.textBoxAmount.TabIndex = 1;
            this.textBoxAmount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxAmount_KeyPress);
            // 
            // textBoxCustomer
            // 
            this.textBoxCustomer.Location = new System.Drawing.Point(307, 181);
            this.textBoxCustomer.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.textBoxCustomer.Name = "textBoxCustomer";
            this.textBoxCustomer.Size = new System.Drawing.Size(116, 22);
            this.textBoxCustomer.TabIndex = 9;
            // 
            // textBoxClerk
            // 
            this.textBoxClerk.Location = new System.Drawing.Point(307, 136);
            this.textBoxClerk.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.textBoxClerk.Name = "textBoxClerk";
            this.textBoxClerk.Size = new System.Drawing.Size(116, 22);
            this.textBoxClerk.TabIndex = 8;
            // 
            // textBoxInvoice
            // 
            this.textBoxInvoice.Location = new System.Drawing.Point(307, 86);
            this.textBoxInvoice.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.textBoxInvoice.Name = "textBoxInvoice";
            this.textBoxInvoice.Size = new System.Drawing.Size(116, 22);
            this.textBoxInvoice.TabIndex = 7;
            // 
            // textBoxResult
            // 
            this.textBoxResult.Location = new System.Drawing.Point(7, 36);
            this.textBoxResult.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.textBoxResult.Multiline = true;
            this.textBoxResult.Name = "textBoxResult";
            this.textBoxResult.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxResult.Size = new System.Drawing.Size(495, 274);
            this.textBoxResult.TabIndex = 7;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(4, 7);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(118, 13);
            this.label1.TabIndex = 10;
            this.label1.Text = "Transaction Result:";
            // 
            // labelTip
            // 
            this.labelTip.AutoSize = true;
            this.labelTip.Location = new System.Drawing.Point(27, 66);
            this.labelTip.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelTip.Name = "labelTip";
            this.labelTip.Size = new System.Drawing.Size(77, 16);
            this.labelTip.TabIndex = 0;
            this.labelTip.Text = "Tip Amount:";
            // 
            // textBoxTip
            // 
            this.textBoxTip.Location = new System.Drawing.Point(30, 85);
            this.textBoxTip.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.textBoxTip.Name = "textBoxTip";
            this.textBoxTip.Size = new System.Drawing.Size(116, 22);
            this.textBoxTip.TabIndex = 2;
            this.textBoxTip.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxAmount_KeyPress);
            // 
            // panelData
            // 
            this.panelData.Controls.Add(this.comboBoxServiceFeeType);
            this.panelData.Controls.Add(this.textBoxApprovalCode);
            this.panelData.Controls.Add(this.labelApprovalCode);
            this.panelData.Controls.Add(this.textBoxCashBack);
            this.panelData.Controls.Add(this.labelCashBack);
            this.panelData.Controls.Add(this.textBoxCustomer);
            this.panelData.Controls.Add(this.labelAmount);
            this.panelData.Controls.Add(this.textBoxServiceFeeAmount);
            this.panelData.Controls.Add(this.textBoxServiceFeeLabel);
            this.panelData.Controls.Add(this.textBoxTaxAmount);
            this.panelData.Controls.Add(this.textBoxTip);
            this.panelData.Controls.Add(this.label3);
            this.panelData.Controls.Add(this.labelInvoiceNum);
            this.panelData.Controls.Add(this.labelServiceFeeAmount);
            this.panelData.Controls.Add(this.label4);
            this.panelData.Controls.Add(this.labelTaxAmount);
            this.panelData.Controls.Add(this.labelServiceFeeLabel);
            this.panelData.Controls.Add(this.labelTip);
            this.panelData.Controls.Add(this.labelClerkNum);
            this.panelData.Controls.Add(this.labelCustomerNum);
            this.panelData.Controls.Add(this.textBoxAmount);
            this.panelData.Controls.Add(this.textBoxClerk);
            this.panelData.Controls.Add(this.textBoxCheck);
            this.panelData.Controls.Add(this.textBoxInvoice);
            this.panelData.Location = new System.Drawing.Point(12, 12);
            this.panelData.Name = "panelData";
            this.panelData.Size = new System.Drawing.Size(504, 444);
            this.panelData.TabIndex = 17;
            // 
            // comboBoxServiceFeeType
            // 
            this.comboBoxServiceFeeType.FormattingEnabled = true;
            this.comboBoxServiceFeeType.Items.AddRange(new object[] {
            "None",
            "Surcharge",
            "ServiceFee",
            "ConvenienceFee",
            "DualPricing",
            "CashDiscount"});
            this.comboBoxServiceFeeType.Location = new System.Drawing.Point(30, 183);
            this.comboBoxServiceFeeType.Name = "comboBoxServiceFeeType";
            this.comboBoxServiceFeeType.Size = new System.Drawing.Size(121, 24);
            this.comboBoxServiceFeeType.TabIndex = 11;
            // 
            // textBoxApprovalCode
            // 
            this.textBoxApprovalCode.Location = new System.Drawing.Point(307, 234);
            this.textBoxApprovalCode.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.textBoxApprovalCode.Name = "textBoxApprovalCode";
            this.textBoxApprovalCode.Size = new System.Drawing.Size(116, 22);
            this.textBoxApprovalCode.TabIndex = 10;
            // 
            // labelApprovalCode
            // 
            this.labelApprovalCode.AutoSize = true;
            this.labelApprovalCode.Location = new System.Drawing.Point(304, 216);
            this.labelApprovalCode.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelApprovalCode.Name = "labelApprovalCode";
            this.labelApprovalCode.Size = new System.Drawing.Size(91, 16);
            this.labelApprovalCode.TabIndex = 0;
            this.labelApprovalCode.Text = "ApprovalCode:";
            // 
            // textBoxCashBack
            // 
            this.textBoxCashBack.Location = new System.Drawing.Point(29, 340);
            this.textBoxCashBack.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.textBoxCashBack.Name = "textBoxCashBack";
            this.textBoxCashBack.Size = new System.Drawing.Size(116, 22);
            this.textBoxCashBack.TabIndex = 6;
            this.textBoxCashBack.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxAmount_KeyPress);
            // 
            // labelCashBack
            // 
            this.labelCashBack.AutoSize = true;
            this.labelCashBack.Location = new System.Drawing.Point(26, 321);
            this.labelCashBack.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelCashBack.Name = "labelCashBack";
            this.labelCashBack.Size = new System.Drawing.Size(72, 16);
            this.labelCashBack.TabIndex = 0;
            this.labelCashBack.Text = "CashBack:";
            // 
            // textBoxServiceFeeAmount
            // 
            this.textBoxServiceFeeAmount.Location = new System.Drawing.Point(30, 282);
            this.textBoxServiceFeeAmount.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.textBoxServiceFeeAmount.Name = "textBoxServiceFeeAmount";
            this.textBoxServiceFeeAmount.Size = new System.Drawing.Size(116, 22);
            this.textBoxServiceFeeAmount.TabIndex = 5;
            this.textBoxServiceFeeAmount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxAmount_KeyPress);
            // 
            // textBoxServiceFeeLabel
            // 
            this.textBoxServiceFeeLabel.Location = new System.Drawing.Point(30, 235);
            this.textBoxServiceFeeLabel.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.textBoxServiceFeeLabel.Name = "textBoxServiceFeeLabel";
            this.textBoxServiceFeeLabel.Size = new System.Drawing.Size(116, 22);
            this.textBoxServiceFeeLabel.TabIndex = 4;
            // 
            // textBoxTaxAmount
            // 
            this.textBoxTaxAmount.Location = new System.Drawing.Point(29, 136);
            this.textBoxTaxAmount.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.textBoxTaxAmount.Name = "textBoxTaxAmount";
            this.textBoxTaxAmount.Size = new System.Drawing.Size(116, 22);
            this.textBoxTaxAmount.TabIndex = 3;
            this.textBoxTaxAmount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxAmount_KeyPress);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(304, 16);
            this.label3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(56, 16);
            this.label3.TabIndex = 0;
            this.label3.Text = "Check#:";
            // 
            // labelServiceFeeAmount
            // 
            this.labelServiceFeeAmount.AutoSize = true;
            this.labelServiceFeeAmount.Location = new System.Drawing.Point(27, 267);
            this.labelServiceFeeAmount.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelServiceFeeAmount.Name = "labelServiceFeeAmount";
            this.labelServiceFeeAmount.Size = new System.Drawing.Size(124, 16);
            this.labelServiceFeeAmount.TabIndex = 0;
            this.labelServiceFeeAmount.Text = "ServiceFee Amount:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(26, 162);
            this.label4.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(107, 16);
            this.label4.TabIndex = 0;
            this.label4.Text = "ServiceFee Type:";
            // 
            // labelTaxAmount
            // 
            this.labelTaxAmount.AutoSize = true;
            this.labelTaxAmount.Location = new System.Drawing.Point(27, 114);
            this.labelTaxAmount.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelTaxAmount.Name = "labelTaxAmount";
            this.labelTaxAmount.Size = new System.Drawing.Size(80, 16);
            this.labelTaxAmount.TabIndex = 0;
            this.labelTaxAmount.Text = "Tax Amount:";
            // 
            // labelServiceFeeLabel
            // 
            this.labelServiceFeeLabel.AutoSize = true;
            this.labelServiceFeeLabel.Location = new System.Drawing.Point(31, 216);
            this.labelServiceFeeLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelServiceFeeLabel.Name = "labelServiceFeeLabel";
            this.labelServiceFeeLabel.Size = new System.Drawing.Size(111, 16);
            this.labelServiceFeeLabel.TabIndex = 0;
            this.labelServiceFeeLabel.Text = "ServiceFee Label:";
            // 
            // textBoxCheck
            // 
            this.textBoxCheck.Location = new System.Drawing.Point(307, 35);
            this.textBoxCheck.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.textBoxCheck.Name = "textBoxCheck";
            this.textBoxCheck.Size = new System.Drawing.Size(116, 22);
            this.textBoxCheck.TabIndex = 7;
            // 
            // panelResults
            // 
            this.panelResults.Controls.Add(this.label1);
            this.panelResults.Controls.Add(this.textBoxResult);
            this.panelResults.Location = new System.Drawing.Point(12, 12);
            this.panelResults.Name = "panelResults";
            this.panelResults.Size = new System.Drawing.Size(501, 444);
            this.panelResults.TabIndex = 21;
            // 
            // panelList
            // 
            this.panelList.Controls.Add(this.label2);
            this.panelList.Controls.Add(this.listViewTrans);
            this.panelList.Location = new System.Drawing.Point(12, 10);
            this.panelList.Name = "panelList";
            this.panelList.Size = new System.Drawing.Size(501, 444);
            this.panelList.TabIndex = 22;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(7, 18);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(81, 16);
            this.label2.TabIndex = 1;
            this.label2.Text = "Select Trans";
            // 
            // listViewTrans
            // 
            this.listViewTrans.Alignment = System.Windows.Forms.ListViewAlignment.Left;
            this.listViewTrans.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            new ListViewItem("")});
            this.listViewTrans.Location = new System.Drawing.Point(3, 37);
            this.listViewTrans.MultiSelect = false;
            this.listViewTrans.Name = "listViewTrans";
            this.listViewTrans.Size = new System.Drawing.Size(495, 253);
            this.listViewTrans.TabIndex = 0;
            this.listViewTrans.UseCompatibleStateImageBehavior = false;
            this.listViewTrans.View = System.Windows.Forms.View.List;
            // 
            // buttonBack
            // 
            this.buttonBack.Location = new System.Drawing.Point(360, 462);
            this.buttonBack.Name = "buttonBack";
            this.buttonBack.Size = new System.Drawing.Size(75, 23);
            this.buttonBack.TabIndex = 18;
            this.buttonBack.Text = "Back";
            this.buttonBack.UseVisualStyleBackColor = true;
            this.buttonBack.Click += new System.EventHandler(this.buttonBack_Click);
            // 
            // buttonNext
            // 
            this.buttonNext.Location = new System.Drawing.Point(441, 462);
            this.buttonNext.Name = "buttonNext";
            this.buttonNext.Size = new System.Drawing.Size(75, 23);
            this.buttonNext.TabIndex = 19;
            this.buttonNext.Text = "Next";
            this.buttonNext.UseVisualStyleBackColor = true;
            this.buttonNext.Click += new System.EventHandler(this.buttonNext_Click);
            // 
            // panelTransType
            // 
            this.panelTransType.Controls.Add(this.groupBox1);
            this.panelTransType.Controls.Add(this.groupBox2);
            this.panelTransType.Location = new System.Drawing.Point(12, 12);
            this.panelTransType.Name = "panelTransType";
            this.panelTransType.Size = new System.Drawing.Size(504, 444);
            this.panelTransType.TabIndex = 20;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.radioButtonAch);
            this.groupBox1.Controls.Add(this.radioButtonCheck);
            this.groupBox1.Controls.Add(this.radioButtonCash);
            this.groupBox1.Controls.Add(this.radioButtonGift);
            this.groupBox1.Controls.Add(this.radioButtonEbtFoodStamp);
            this.groupBox1.Controls.Add(this.radioButtonDebit);
            this.groupBox1.Controls.Add(this.radioButtonEbtCash);
            this.groupBox1.Controls.Add(this.radioButtonCredit);
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(132, 313);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Select Tender";
            // 
            // radioButtonAch
            // 
            this.radioButtonAch.AutoSize = true;
            this.radioButtonAch.Location = new System.Drawing.Point(4, 216);
            this.radioButtonAch.Name = "radioButtonAch";
            this.radioButtonAch.Size = new System.Drawing.Size(49, 20);
            this.radioButtonAch.TabIndex = 3;
            this.radioButtonAch.Text = "Ach";
            this.radioButtonAch.UseVisualStyleBackColor = true;
            // 
            // radioButtonCheck
            // 
            this.radioButtonCheck.AutoSize = true;
            this.radioButtonCheck.Location = new System.Drawing.Point(4, 190);
            this.radioButtonCheck.Name = "radioButtonCheck";
            this.radioButtonCheck.Size = new System.Drawing.Size(63, 20);
            this.radioButtonCheck.TabIndex = 3;
            this.radioButtonCheck.Text = "Check";
            this.radioButtonCheck.UseVisualStyleBackColor = true;
            // 
            // radioButtonCash
            // 
            this.radioButtonCash.AutoSize = true;
            this.radioButtonCash.Location = new System.Drawing.Point(4, 163);
            this.radioButtonCash.Name = "radioButtonCash";
            this.radioButtonCash.Size = new System.Drawing.Size(56, 20);
            this.radioButtonCash.TabIndex = 3;
            this.radioButtonCash.Text = "Cash";
            this.radioButtonCash.UseVisualStyleBackColor = true;
            // 
            // radioButtonGift
            // 
            this.radioButtonGift.AutoSize = true;
            this.radioButtonGift.Location = new System.Drawing.Point(4, 135);
            this.radioButtonGift.Name = "radioButtonGift";
            this.radioButtonGift.Size = new System.Drawing.Size(46, 20);
            this.radioButtonGift.TabIndex = 3;
            this.radioButtonGift.Text = "Gift";
            this.radioButtonGift.UseVisualStyleBackColor = true;
            // 
            // radioButtonEbtFoodStamp
            // 
            this.radioButtonEbtFoodStamp.AutoSize = true;
            this.radioButtonEbtFoodStamp.Location = new System.Drawing.Point(4, 107);
            this.radioButtonEbtFoodStamp.Name = "radioButtonEbtFoodStamp";
            this.radioButtonEbtFoodStamp.Size = new System.Drawing.Size(122, 20);
            this.radioButtonEbtFoodStamp.TabIndex = 3;
            this.radioButtonEbtFoodStamp.Text = "EBT FoodStamp";
            this.radioButtonEbtFoodStamp.UseVisualStyleBackColor = true;
            // 
            // radioButtonDebit
            // 
            this.radioButtonDebit.AutoSize = true;
            this.radioButtonDebit.Location = new System.Drawing.Point(4, 48);
            this.radioButtonDebit.Name = "radioButtonDebit";
            this.radioButtonDebit.Size = new System.Drawing.Size(56, 20);
            this.radioButtonDebit.TabIndex = 2;
            this.radioButtonDebit.Text = "Debit";
            this.radioButtonDebit.UseVisualStyleBackColor = true;
            // 
            // radioButtonEbtCash
            // 
            this.radioButtonEbtCash.AutoSize = true;
            this.radioButtonEbtCash.Location = new System.Drawing.Point(4, 77);
            this.radioButtonEbtCash.Name = "radioButtonEbtCash";
            this.radioButtonEbtCash.Size = new System.Drawing.Size(85, 20);
            this.radioButtonEbtCash.TabIndex = 1;
            this.radioButtonEbtCash.Text = "EBT Cash";
            this.radioButtonEbtCash.UseVisualStyleBackColor = true;
            // 
            // radioButtonCredit
            // 
            this.radioButtonCredit.AutoSize = true;
            this.radioButtonCredit.Checked = true;
            this.radioButtonCredit.Location = new System.Drawing.Point(6, 21);
            this.radioButtonCredit.Name = "radioButtonCredit";
            this.radioButtonCredit.Size = new System.Drawing.Size(60, 20);
            this.radioButtonCredit.TabIndex = 0;
            this.radioButtonCredit.TabStop = true;
            this.radioButtonCredit.Text = "Credit";
            this.radioButtonCredit.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.GetBatchHistory);
            this.groupBox2.Controls.Add(this.GetBatchHistoryDetails);
            this.groupBox2.Controls.Add(this.radioButtonDeactivate);
            this.groupBox2.Controls.Add(this.radioButtonUnloadValue);
            this.groupBox2.Controls.Add(this.radioButtonAddValue);
            this.groupBox2.Controls.Add(this.radioButtonActivate);
            this.groupBox2.Controls.Add(this.radioButtonBalanceInquiry);
            this.groupBox2.Controls.Add(this.radioButtonForceReversal);
            this.groupBox2.Controls.Add(this.buttonBatchDetails);
            this.groupBox2.Controls.Add(this.buttonCloseBatch);
            this.groupBox2.Controls.Add(this.radioButtonForceReturn);
            this.groupBox2.Controls.Add(this.buttonSerialNumber);
            this.groupBox2.Controls.Add(this.radioButtonReturnSale);
            this.groupBox2.Controls.Add(this.radioButtonForceApprovalCode);
            this.groupBox2.Controls.Add(this.radioButtonAuthEditTip);
            this.groupBox2.Controls.Add(this.radioButtonAuthForceTip);
            this.groupBox2.Controls.Add(this.radioButtonReversal);
            this.groupBox2.Controls.Add(this.radioButtonAuth);
            this.groupBox2.Controls.Add(this.radioButtonReturn);
            this.groupBox2.Controls.Add(this.radioButtonSale);
            this.groupBox2.Controls.Add(this.radioButtonAuthForce);
            this.groupBox2.Controls.Add(this.radioButtonSaleAndVoid);
            this.groupBox2.Location = new System.Drawing.Point(141, 7);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(346, 419);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Transaction Type";
            // 
            // GetBatchHistory
            // 
            this.GetBatchHistory.Location = new System.Drawing.Point(6, 342);
            this.GetBatchHistory.Name = "GetBatchHistory";
            this.GetBatchHistory.Size = new System.Drawing.Size(165, 23);
            this.GetBatchHistory.TabIndex = 21;
            this.GetBatchHistory.Text = "Get Batch History";
            this.GetBatchHistory.UseVisualStyleBackColor = true;
            this.GetBatchHistory.Click += new System.EventHandler(this.GetBatchHistory_Click);
            // 
            // GetBatchHistoryDetails
            // 
            this.GetBatchHistoryDetails.Location = new System.Drawing.Point(6, 367);
            this.GetBatchHistoryDetails.Name = "GetBatchHistoryDetails";
            this.GetBatchHistoryDetails.Size = new System.Drawing.Size(165, 23);
            this.GetBatchHistoryDetails.TabIndex = 20;
            this.GetBatchHistoryDetails.Text = "Get Batch History Details";
            this.GetBatchHistoryDetails.UseVisualStyleBackColor = true;
            this.GetBatchHistoryDetails.Click += new System.EventHandler(this.GetBatchHistoryDetails_Click);
            // 
            // radioButtonDeactivate
            // 
            this.radioButtonDeactivate.AutoSize = true;
            this.radioButtonDeactivate.Location = new System.Drawing.Point(138, 202);
            this.radioButtonDeactivate.Name = "radioButtonDeactivate";
            this.radioButtonDeactivate.Size = new System.Drawing.Size(86, 20);
            this.radioButtonDeactivate.TabIndex = 10;
            this.radioButtonDeactivate.TabStop = true;
            this.radioButtonDeactivate.Text = "Deactivate";
            this.radioButtonDeactivate.UseVisualStyleBackColor = true;
            // 
            // radioButtonUnloadValue
            // 
            this.radioButtonUnloadValue.AutoSize = true;
            this.radioButtonUnloadValue.Location = new System.Drawing.Point(138, 176);
            this.radioButtonUnloadValue.Name = "radioButtonUnloadValue";
            this.radioButtonUnloadValue.Size = new System.Drawing.Size(102, 20);
            this.radioButtonUnloadValue.TabIndex = 10;
            this.radioButtonUnloadValue.TabStop = true;
            this.radioButtonUnloadValue.Text = "Unload Value";
            this.radioButtonUnloadValue.UseVisualStyleBackColor = true;
            // 
            // radioButtonAddValue
            // 
            this.radioButtonAddValue.AutoSize = true;
            this.radioButtonAddValue.Location = new System.Drawing.Point(138, 150);
            this.radioButtonAddValue.Name = "radioButtonAddValue";
            this.radioButtonAddValue.Size = new System.Drawing.Size(113, 20);
            this.radioButtonAddValue.TabIndex = 10;
            this.radioButtonAddValue.TabStop = true;
            this.radioButtonAddValue.Text = "Add/load Value";
            this.radioButtonAddValue.UseVisualStyleBackColor = true;
            // 
            // radioButtonActivate
            // 
            this.radioButtonActivate.AutoSize = true;
            this.radioButtonActivate.Location = new System.Drawing.Point(138, 125);
            this.radioButtonActivate.Name = "radioButtonActivate";
            this.radioButtonActivate.Size = new System.Drawing.Size(72, 20);
            this.radioButtonActivate.TabIndex = 10;
            this.radioButtonActivate.TabStop = true;
            this.radioButtonActivate.Text = "Activate";
            this.radioButtonActivate.UseVisualStyleBackColor = true;
            // 
            // radioButtonBalanceInquiry
            // 
            this.radioButtonBalanceInquiry.AutoSize = true;
            this.radioButtonBalanceInquiry.Location = new System.Drawing.Point(138, 100);
            this.radioButtonBalanceInquiry.Name = "radioButtonBalanceInquiry";
            this.radioButtonBalanceInquiry.Size = new System.Drawing.Size(111, 20);
            this.radioButtonBalanceInquiry.TabIndex = 10;
            this.radioButtonBalanceInquiry.TabStop = true;
            this.radioButtonBalanceInquiry.Text = "BalanceInquiry";
            this.radioButtonBalanceInquiry.UseVisualStyleBackColor = true;
            // 
            // radioButtonForceReversal
            // 
            this.radioButtonForceReversal.AutoSize = true;
            this.radioButtonForceReversal.Location = new System.Drawing.Point(138, 73);
            this.radioButtonForceReversal.Name = "radioButtonForceReversal";
            this.radioButtonForceReversal.Size = new System.Drawing.Size(115, 20);
            this.radioButtonForceReversal.TabIndex = 10;
            this.radioButtonForceReversal.TabStop = true;
            this.radioButtonForceReversal.Text = "Force_Reversal";
            this.radioButtonForceReversal.UseVisualStyleBackColor = true;
            // 
            // buttonBatchDetails
            // 
            this.buttonBatchDetails.Location = new System.Drawing.Point(6, 291);
            this.buttonBatchDetails.Name = "buttonBatchDetails";
            this.buttonBatchDetails.Size = new System.Drawing.Size(165, 23);
            this.buttonBatchDetails.TabIndex = 19;
            this.buttonBatchDetails.Text = "BatchDetails";
            this.buttonBatchDetails.UseVisualStyleBackColor = true;
            this.buttonBatchDetails.Click += new System.EventHandler(this.buttonBatchDetails_Click);
            // 
            // buttonCloseBatch
            // 
            this.buttonCloseBatch.Location = new System.Drawing.Point(6, 316);
            this.buttonCloseBatch.Name = "buttonCloseBatch";
            this.buttonCloseBatch.Size = new System.Drawing.Size(165, 23);
            this.buttonCloseBatch.TabIndex = 18;
            this.buttonCloseBatch.Text = "Close Batch";
            this.buttonCloseBatch.UseVisualStyleBackColor = true;
            this.buttonCloseBatch.Click += new System.EventHandler(this.buttonCloseBatch_Click);
            // 
            // radioButtonForceReturn
            // 
            this.radioButtonForceReturn.AutoSize = true;
            this.radioButtonForceReturn.Location = new System.Drawing.Point(138, 47);
            this.radioButtonForceReturn.Name = "radioButtonForceReturn";
            this.radioButtonForceReturn.Size = new System.Drawing.Size(104, 20);
            this.radioButtonForceReturn.TabIndex = 9;
            this.radioButtonForceReturn.TabStop = true;
            this.radioButtonForceReturn.Text = "Force_Return";
            this.radioButtonForceReturn.UseVisualStyleBackColor = true;
            // 
            // buttonSerialNumber
            // 
            this.buttonSerialNumber.Location = new System.Drawing.Point(6, 266);
            this.buttonSerialNumber.Name = "buttonSerialNumber";
            this.buttonSerialNumber.Size = new System.Drawing.Size(165, 23);
            this.buttonSerialNumber.TabIndex = 18;
            this.buttonSerialNumber.Text = "Serial#";
            this.buttonSerialNumber.UseVisualStyleBackColor = true;
            this.buttonSerialNumber.Click += new System.EventHandler(this.buttonSerialNumber_Click);
            // 
            // radioButtonReturnSale
            // 
            this.radioButtonReturnSale.AutoSize = true;
            this.radioButtonReturnSale.Location = new System.Drawing.Point(6, 125);
            this.radioButtonReturnSale.Name = "radioButtonReturnSale";
            this.radioButtonReturnSale.Size = new System.Drawing.Size(97, 20);
            this.radioButtonReturnSale.TabIndex = 8;
            this.radioButtonReturnSale.TabStop = true;
            this.radioButtonReturnSale.Text = "Return_Sale";
            this.radioButtonReturnSale.UseVisualStyleBackColor = true;
            // 
            // radioButtonForceApprovalCode
            // 
            this.radioButtonForceApprovalCode.AutoSize = true;
            this.radioButtonForceApprovalCode.Location = new System.Drawing.Point(138, 21);
            this.radioButtonForceApprovalCode.Name = "radioButtonForceApprovalCode";
            this.radioButtonForceApprovalCode.Size = new System.Drawing.Size(204, 20);
            this.radioButtonForceApprovalCode.TabIndex = 7;
            this.radioButtonForceApprovalCode.TabStop = true;
            this.radioButtonForceApprovalCode.Text = "Force_VoiceAuthApprovalCode";
            this.radioButtonForceApprovalCode.UseVisualStyleBackColor = true;
            // 
            // radioButtonAuthEditTip
            // 
            this.radioButtonAuthEditTip.AutoSize = true;
            this.radioButtonAuthEditTip.Location = new System.Drawing.Point(5, 228);
            this.radioButtonAuthEditTip.Name = "radioButtonAuthEditTip";
            this.radioButtonAuthEditTip.Size = new System.Drawing.Size(107, 20);
            this.radioButtonAuthEditTip.TabIndex = 6;
            this.radioButtonAuthEditTip.TabStop = true;
            this.radioButtonAuthEditTip.Text = "Auth_Edit_Tip";
            this.radioButtonAuthEditTip.UseVisualStyleBackColor = true;
            // 
            // radioButtonAuthForceTip
            // 
            this.radioButtonAuthForceTip.AutoSize = true;
            this.radioButtonAuthForceTip.Location = new System.Drawing.Point(6, 202);
            this.radioButtonAuthForceTip.Name = "radioButtonAuthForceTip";
            this.radioButtonAuthForceTip.Size = new System.Drawing.Size(117, 20);
            this.radioButtonAuthForceTip.TabIndex = 6;
            this.radioButtonAuthForceTip.TabStop = true;
            this.radioButtonAuthForceTip.Text = "Auth_Force_Tip";
            this.radioButtonAuthForceTip.UseVisualStyleBackColor = true;
            // 
            // radioButtonReversal
            // 
            this.radioButtonReversal.AutoSize = true;
            this.radioButtonReversal.Location = new System.Drawing.Point(5, 99);
            this.radioButtonReversal.Name = "radioButtonReversal";
            this.radioButtonReversal.Size = new System.Drawing.Size(75, 20);
            this.radioButtonReversal.TabIndex = 5;
            this.radioButtonReversal.TabStop = true;
            this.radioButtonReversal.Text = "Reversal";
            this.radioButtonReversal.UseVisualStyleBackColor = true;
            // 
            // radioButtonAuth
            // 
            this.radioButtonAuth.AutoSize = true;
            this.radioButtonAuth.Location = new System.Drawing.Point(6, 150);
            this.radioButtonAuth.Name = "radioButtonAuth";
            this.radioButtonAuth.Size = new System.Drawing.Size(53, 20);
            this.radioButtonAuth.TabIndex = 4;
            this.radioButtonAuth.TabStop = true;
            this.radioButtonAuth.Text = "Auth";
            this.radioButtonAuth.UseVisualStyleBackColor = true;
            // 
            // radioButtonReturn
            // 
            this.radioButtonReturn.AutoSize = true;
            this.radioButtonReturn.Location = new System.Drawing.Point(6, 47);
            this.radioButtonReturn.Name = "radioButtonReturn";
            this.radioButtonReturn.Size = new System.Drawing.Size(64, 20);
            this.radioButtonReturn.TabIndex = 1;
            this.radioButtonReturn.TabStop = true;
            this.radioButtonReturn.Text = "Return";
            this.radioButtonReturn.UseVisualStyleBackColor = true;
            // 
            // radioButtonSale
            // 
            this.radioButtonSale.AutoSize = true;
            this.radioButtonSale.Checked = true;
            this.radioButtonSale.Location = new System.Drawing.Point(5, 21);
            this.radioButtonSale.Name = "radioButtonSale";
            this.radioButtonSale.Size = new System.Drawing.Size(52, 20);
            this.radioButtonSale.TabIndex = 0;
            this.radioButtonSale.TabStop = true;
            this.radioButtonSale.Text = "Sale";
            this.radioButtonSale.UseVisualStyleBackColor = true;
            // 
            // radioButtonAuthForce
            // 
            this.radioButtonAuthForce.AutoSize = true;
            this.radioButtonAuthForce.Location = new System.Drawing.Point(6, 176);
            this.radioButtonAuthForce.Name = "radioButtonAuthForce";
            this.radioButtonAuthForce.Size = new System.Drawing.Size(93, 20);
            this.radioButtonAuthForce.TabIndex = 3;
            this.radioButtonAuthForce.TabStop = true;
            this.radioButtonAuthForce.Text = "Auth_Force";
            this.radioButtonAuthForce.UseVisualStyleBackColor = true;
            // 
            // radioButtonSaleAndVoid
            // 
            this.radioButtonSaleAndVoid.AutoSize = true;
            this.radioButtonSaleAndVoid.Location = new System.Drawing.Point(5, 73);
            this.radioButtonSaleAndVoid.Name = "radioButtonSaleAndVoid";
            this.radioButtonSaleAndVoid.Size = new System.Drawing.Size(51, 20);
            this.radioButtonSaleAndVoid.TabIndex = 2;
            this.radioButtonSaleAndVoid.TabStop = true;
            this.radioButtonSaleAndVoid.Text = "Void";
            this.radioButtonSaleAndVoid.UseVisualStyleBackColor = true;
            // 
            // textBoxIP
            // 
            this.textBoxIP.Location = new System.Drawing.Point(42, 463);
            this.textBoxIP.Name = "textBoxIP";
            this.textBoxIP.Size = new System.Drawing.Size(118, 22);
            this.textBoxIP.TabIndex = 20;
            this.textBoxIP.Text = "127.0.0.1";
            // 
            // labelIP
            // 
            this.labelIP.AutoSize = true;
            this.labelIP.Location = new System.Drawing.Point(12, 466);
            this.labelIP.Name = "labelIP";
            this.labelIP.Size = new System.Drawing.Size(24, 16);
            this.labelIP.TabIndex = 21;
            this.labelIP.Text = "IP:";
            // 
            // ClientForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(541, 540);
            this.Controls.Add(this.textBoxIP);
            this.Controls.Add(this.labelIP);
            this.Controls.Add(this.buttonNext);
            this.Controls.Add(this.buttonBack);
            this.Controls.Add(this.panelData);
            this.Controls.Add(this.panelTransType);
            this.Controls.Add(this.panelList);
            this.Controls.Add(this.panelResults);
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Name = "ClientForm";
            this.Text = "Test Client Application";
            this.Load += new System.EventHandler(this.ClientForm_Load);
            this.panelData.ResumeLayout(false);
            this.panelData.PerformLayout();
            this.panelResults.ResumeLayout(false);
            this.panelResults.PerformLayout();
            this.panelList.ResumeLayout(false);
            this.panelList.PerformLayout();
            this.panelTransType.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    }
}
