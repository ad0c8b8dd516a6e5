/*
 * Stores SMS gateway settings in the SettingSms table, sends a maintenance text to a customer and
 * asks the gateway for the account balance. Both gateway calls first load the single settings row
 * with GetSettingSms, copy its user name, password and sender into this object's properties, and
 * stop if any of the three is blank. SandMaintenance also reads the customer's phone through
 * Customers_cls, turns it into an international number, and sends everything as query-string
 * values on one GET request. SendSMS describes an XML reply shape for XmlSerializer.
 */
using Control_System.Properties;
using Green;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Control_System.Helper
{
    /// <summary>
    /// Query helpers come from DataAccessLayer. The gateway methods keep Mobile, username, Password
    /// and Sender on the instance, so each call overwrites values left by the previous call.
    /// </summary>
    internal class SmsSend : DataAccessLayer
    {




        #region Setting
        /// <summary>
        /// Reads at most one settings row. Returns null when the reader returns no table, and
        /// FirstOrDefault also gives null when the table has no rows.
        /// </summary>
        public SettingSms GetSettingSms()
        {

            var Query = "Select Top(1) * From SettingSms";
            var DataTable = ExecteRader(Query);
            if (DataTable == null)
                return null;

            return DataTable.ToList<SettingSms>().FirstOrDefault();
        }

        /// <summary>
        /// Adds a settings row with every value passed as a typed parameter, so text such as quotes
        /// in the message cannot change the statement. Nothing here stops a second row, and
        /// GetSettingSms reads only the first row returned.
        /// </summary>
        public void Insert_SettingSms(int UserId, string MessageForMaintenance, string UserName, string Password, string TimeSand, string MobilAdmin, string Sender)
        {
            var Query = "insert into SettingSms(" +
                              "UserId" +
                              ",MessageForMaintenance" +
                              ",UserName" +
                              ",Password" +
                              ",TimeSand" +
                              ",MobilAdmin" +
                              ",Sender" +
                              ")Values (" +
                              "@UserId" +
                              ",@MessageForMaintenance" +
                              ",@UserName" +
                              ",@Password" +
                              ",@TimeSand" +
                              ",@MobilAdmin" +
                              ",@Sender" +
                              ")";

            Execute_SQL(Query, CommandType.Text,
                 Parameter("@UserId", System.Data.SqlDbType.Int, UserId),
                 Parameter("@MessageForMaintenance", System.Data.SqlDbType.NVarChar, MessageForMaintenance),
                 Parameter("@UserName", System.Data.SqlDbType.NVarChar, UserName),
                 Parameter("@Password", System.Data.SqlDbType.NVarChar, Password),
                 Parameter("@TimeSand", System.Data.SqlDbType.NVarChar, TimeSand),
                 Parameter("@MobilAdmin", System.Data.SqlDbType.NVarChar, MobilAdmin),
                 Parameter("@Sender", System.Data.SqlDbType.NVarChar, Sender)
              );
        }


        /// <summary>
        /// Overwrites every column of the row whose Id matches. An unknown Id changes nothing and
        /// raises no error.
        /// </summary>
        public void Update_SettingSms(int Id, int UserId, string MessageForMaintenance, string UserName, string Password, string TimeSand, string MobilAdmin, string Sender)
        {
            var Query = "Update SettingSms Set " +
                              "UserId=@UserId" +
                              ",MessageForMaintenance=@MessageForMaintenance" +
                              ",UserName=@UserName" +
                              ",Password=@Password" +
                              ",TimeSand=@TimeSand" +
                              ",MobilAdmin=@MobilAdmin" +
                              ",Sender=@Sender " +
              " where Id=@Id";


            Execute_SQL(Query, CommandType.Text,
                 Parameter("@Id", System.Data.SqlDbType.Int, Id),
                 Parameter("@UserId", System.Data.SqlDbType.Int, UserId),
                 Parameter("@MessageForMaintenance", System.Data.SqlDbType.NVarChar, MessageForMaintenance),
                 Parameter("@UserName", System.Data.SqlDbType.NVarChar, UserName),
                 Parameter("@Password", System.Data.SqlDbType.NVarChar, Password),
                 Parameter("@TimeSand", System.Data.SqlDbType.NVarChar, TimeSand),
                 Parameter("@MobilAdmin", System.Data.SqlDbType.NVarChar, MobilAdmin),
                 Parameter("@Sender", System.Data.SqlDbType.NVarChar, Sender)
              );
        }

            #endregion


            public static bool IsSEndAdmin { get; set; }
        public string Message { get; set; }
        public string Mobile { get; set; }
        public string Time { get; set; }
        /// <summary>
        /// Sends the stored maintenance text, with the status appended after " , ", to one
        /// customer. It shows a warning and throws when the phone is null or empty or when no
        /// settings row exists. It returns quietly when the phone is only spaces or when the
        /// gateway credentials are blank.
        /// </summary>
        public void SandMaintenance(long CustomerID,string status="")
        {
          

            // Rows[0] assumes the lookup found the customer, and an empty table throws
            // IndexOutOfRangeException.
            var Customer = cls.Details_Customers(CustomerID.ToString());
           
            if (!(DBNull.Value == Customer.Rows[0]["Phone"]))
            {
                Mobile = Customer.Rows[0]["Phone"].ToString();
            }
           
            if (string.IsNullOrEmpty(Mobile))
            {

                string ncustomer = Customer.Rows[0]["CustomerName"].ToString();
                MessageBox.Show("هذا العميل ليس له رقم موبيل " + ncustomer);
                // Empty or null numbers end here with an exception after the warning, so callers
                // must catch it.
                throw new ArgumentNullException();
            }
            var setting = GetSettingSms();
            if (setting == null)
            {
                MessageBox.Show("من فضلك ادخل اعدادات الرسائل");
                throw new NullReferenceException();

            }
       
            // A number of spaces only passes the IsNullOrEmpty test above and is caught here
            // instead, with a plain return and no exception.
            if (string.IsNullOrWhiteSpace(Mobile))
            {
                string ncustomer = Customer.Rows[0]["CustomerName"].ToString();
                MessageBox.Show("هذا العميل ليس له رقم موبيل " + ncustomer);
                return;
            }
          
            
            var message = setting.MessageForMaintenance + " , " + status;
            username = setting.UserName;
            Password = setting.Password;
            Sender = setting.Sender;
            if (string.IsNullOrWhiteSpace(Sender) || string.IsNullOrWhiteSpace(username) || string.IsNullOrWhiteSpace(Password))
                return;



            // Normalises to the 00966 international prefix. For example "0512345678" loses its
            // leading zero and becomes "00966512345678", "512345678" also becomes
            // "00966512345678", and a number already starting with 00966 is left as it is.
            if (!Mobile.StartsWith("00966"))
            {
                if (Mobile.StartsWith("0"))
                {
                    Mobile = Mobile.Remove(0, 1).Insert(0, "00966");
                }
                else
                {
                    Mobile = Mobile.Insert(0, "00966");
                }
            }

            // Each value is escaped with Uri.EscapeDataString, so spaces, commas and non-Latin
            // text in the message survive as query-string data.
            var url = "http://www.oursms.net/api/sendsms.php?username=" + Uri.EscapeDataString(username) + "&password=" + Uri.EscapeDataString(Password) + "&message=" + Uri.EscapeDataString(message) + "&numbers=" + Uri.EscapeDataString(Mobile) + "&sender=" + Uri.EscapeDataString(Sender) + "&unicode=E&return=full";


            var client = new RestClient(url);
            client.Timeout = -1;
            var request = new RestRequest(Method.GET);
            // The response is not read, so a rejected send is not reported back to the caller.
            IRestResponse response = client.Execute(request);


        }
        public string username { get; set; } = "0500000000";
        public string Password { get; set; } = "PASSWORD_PLACEHOLDER";
        public string Sender { get; set; } = "SENDERNAME";


        Customers_cls cls = new Customers_cls();
        /// <summary>
        /// Returns the gateway's raw reply body for the balance request. When the settings row is
        /// missing it shows a warning and throws. When the user name, password or sender is blank
        /// it returns a prompt string instead of making the call.
        /// </summary>
        public string GetBalanceSms()
        {


            var setting = GetSettingSms();
            if (setting == null)
            {
                MessageBox.Show("من فضلك ادخل اعدادات الرسائل");
                throw new NullReferenceException();
             

            }
          

            username = setting.UserName;
            Password = setting.Password;
            Sender = setting.Sender;
          

            // Sender is required here as well, even though the balance URL sends only the user
            // name and password.
            if (string.IsNullOrWhiteSpace(Sender) || string.IsNullOrWhiteSpace(username) || string.IsNullOrWhiteSpace(Password))
                return "برجاء ادخال اعدادات الرسائلة";
            string url = "http://www.oursms.net/api/getbalance.php?username=" + Uri.EscapeDataString(username) + "&password=" + Uri.EscapeDataString(Password); 
            var client = new RestClient(url);
            client.Timeout = -1;
            var request = new RestRequest(Method.GET);
            IRestResponse response = client.Execute(request);
            return response.Content;

        }
    }


    class SettingSms
    {
        public int Id { get; set; }
        public int UserId { get; set; }
        public string MessageForMaintenance { get; set; }

        public string TimeSand { get; set; }
        public string MobilAdmin { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public string Sender { get; set; }
    }

    /// <summary>
    /// Maps the gateway's XML reply to properties, each element name given exactly, including its
    /// case, through XmlElement.
    /// </summary>
    [System.Xml.Serialization.XmlRoot(ElementName = "SendSMS")]
    public class SendSMS
    {
        [System.Xml.Serialization.XmlElement(ElementName = "Code")]
        public int Code { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "MessageIs")]
        public string MessageIs { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "valid")]
        public double Valid { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "nvalid")]
        public object Nvalid { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "Blocked")]
        public object Blocked { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "Repeated")]
        public object Repeated { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "lastuserpoints")]
        public int Lastuserpoints { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "SMSNUmber")]
        public int SMSNUmber { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "totalcout")]
        public int Totalcout { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "currentuserpoints")]
        public int Currentuserpoints { get; set; }
        [System.Xml.Serialization.XmlElement(ElementName = "totalsentnumbers")]
        public int Totalsentnumbers { get; set; }
    }
}
