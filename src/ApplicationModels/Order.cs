/*
 * An order header holding user id, amount, status id, free-text info and observation, an
 * invoice-required flag and dates, linked to the user, its status, its detail lines, its shipments
 * and its invoice value details.
 */
using Core.Models.ApplicationModels.Invoices;
using Microsoft.AspNetCore.Identity;
using System;
using System.Collections.Generic;

namespace Core.Models.ApplicationModels
{
    public partial class Order
    {
        /// <summary>
        /// All three collections start as empty sets, so a new order can take lines, shipments and
        /// invoice details straight away.
        /// </summary>
        public Order()
        {
            OrderDetails = new HashSet<OrderDetail>();
            Shipments = new HashSet<Shipment>();
            InvoiceValueDetails = new HashSet<InvoiceValueDetail>();
        }

        public int Id { get; set; }
        public string IdUser { get; set; }
        /// <summary>
        /// Amount is stored as given; nothing in this class sums the OrderDetails into it.
        /// </summary>
        public decimal Amount { get; set; }
        public int IdOrderStatus { get; set; }
        public string OrderInfo { get; set; }
        public string Observation { get; set; }
        public bool InvoiceRequired { get; set; }
        public DateTime? CreateDate { get; set; }
        public DateTime? UpdateDate { get; set; }

        public virtual AppUser AppUser { get; set; }
        public virtual OrderStatus OrderStatus { get; set; }
        public virtual ICollection<OrderDetail> OrderDetails { get; set; }
        public virtual ICollection<Shipment> Shipments { get; set; }
        public virtual ICollection<InvoiceValueDetail> InvoiceValueDetails { get; set; }
    }
}
