/*
 * Two plain data holders whose constructors copy each argument into a public settable property,
 * each paired with a static list of its own type. The lists start empty and neither class adds to
 * or reads from them.
 */
using System;
using System.Collections.Generic;

namespace MasterDataGridView.DataClass
{
    class OrderDetailBindClass
    {
        public string StopID { get; set; }
        public string Type { get; set; }
        public string Status { get; set; }
        public string Site { get; set; }
        public string City { get; set; }
        public DateTime ReqDate { get; set; }
        public string Comment { get; set; }
        /// <summary>
        /// Arguments are stored as given, with no null or range checks, so a null string stays null
        /// in the row.
        /// </summary>
        public OrderDetailBindClass(string stopID, string type, string status, string site, string city, DateTime req_date, string comment)
        {
            StopID = stopID;
            Type = type;
            Status = status;
            Site = site;
            City = city;
            ReqDate = req_date;
            Comment = comment;
        }

        /// <summary>
        /// Static, so one list is shared across the whole process rather than per instance; List is
        /// not synchronized for concurrent writers.
        /// </summary>
        public static List<OrderDetailBindClass> objDetailDGVBind = new List<OrderDetailBindClass>();
    }
     class OrderMasterBindClass
    {
        public string  ImgCol { get; set; }
        public string SHIPPER { get; set; }
        public bool BILLSHIPPER { get; set; }
        public string CONSIGNEE { get; set; }
        public bool BILLCONSIGNEE { get; set; }
        public string BILLTO { get; set; }
        public DateTime  REQPUTIME { get; set; }
        public DateTime REQDELIVERYTIME { get; set; }

        /// <summary>
        /// The two bool flags are independent, and nothing stops both, or neither, from being true.
        /// </summary>
        public OrderMasterBindClass(string imgcol,string shipper,bool bill_shipper,string consignee,bool bill_cons,string billTO,DateTime reqPUTime,DateTime reqDelTime)
        {
            ImgCol = imgcol;
            SHIPPER = shipper;
            BILLSHIPPER = bill_shipper;
            CONSIGNEE = consignee;
            BILLCONSIGNEE = bill_cons;
            BILLTO = billTO;
            REQPUTIME = reqPUTime;
            REQDELIVERYTIME = reqDelTime;
        }

        /// <summary>
        /// Shared the same way as the detail list.
        /// </summary>
        public static List<OrderMasterBindClass> objMasterDGVBind = new List<OrderMasterBindClass>();
    }

}
