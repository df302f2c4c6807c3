// Builds a store's product with two variants, fills a cart, turns the cart into an order and
// prints it. Every amount is worked out here, by the caller, as the models leave it to them.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Core.Models.ApplicationModels;
using Core.Models.ApplicationModels.Invoices;
using Core.Models.Enums;

// Switches to the invariant culture before any output, so the 0.00 formats below print 64.90 with
// a dot on every machine.
CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;

var store = new Store { Id = 1, Name = "Trail Shop" };
var product = new Product { Id = 1, IdStore = store.Id, Store = store, Name = "Hiking boot" };
store.Products.Add(product);
var variants = new[]
{
    new ProductItem { Id = 10, Colour = new Colour { Id = 1, Name = "Red" }, Size = new Size { Id = 1, Name = "38" }, Price = 59.90m },
    new ProductItem { Id = 11, Colour = new Colour { Id = 2, Name = "Black" }, Size = new Size { Id = 2, Name = "44" }, Price = 64.90m },
};
// The variants start with only their Colour and Size objects, so each one gets its product and
// those objects' Ids copied into its foreign keys before it joins the product's list.
foreach (var item in variants)
{
    item.IdProduct = product.Id;
    item.Product = product;
    item.IdColour = item.Colour.Id;
    item.IdSize = item.Size.Id;
    product.ProductsItems.Add(item);
}

var cart = new Cart { Products = new List<CartProduct>() };
foreach (var (item, quantity) in new[] { (variants[0], 1m), (variants[1], 2m) })
    cart.Products.Add(new CartProduct { IdProduct = product.Id, IdProductItem = item.Id, Quantity = quantity, Amount = quantity * item.Price.Value });
// Total of the line amounts: 59.90 + 129.80 = 189.70.
cart.TotalAmount = cart.Products.Sum(p => p.Amount);

var user = new AppUser { UserName = "ana@example.com", Email = "ana@example.com" };
// Id and Name both come from the same enum member, so the stored id and the printed name match.
var created = new OrderStatus { Id = (int)OrderStatusEnum.CREATED, Name = nameof(OrderStatusEnum.CREATED) };
// Amount takes the cart total, 189.70; the 6.00 shipment cost added later stays on the shipment
// and is not included here.
var order = new Order
{
    Id = 1, IdUser = user.Id, AppUser = user, IdOrderStatus = created.Id, OrderStatus = created,
    Amount = cart.TotalAmount, InvoiceRequired = true, CreateDate = DateTime.UtcNow,
};
foreach (var line in cart.Products)
{
    // Single throws if a cart line names a variant id the product does not hold, or one it holds
    // more than once.
    var item = product.ProductsItems.Single(i => i.Id == line.IdProductItem);
    // Colour, size and price are copied from the variant; the cart line gives only its quantity,
    // and its Amount is not carried onto the order line.
    order.OrderDetails.Add(new OrderDetail
    {
        IdOrder = order.Id, Order = order, IdProductItem = item.Id, ProductItem = item, IdStore = store.Id, Store = store,
        IdColour = item.IdColour, Colour = item.Colour, IdSize = item.IdSize, Size = item.Size,
        Price = item.Price, Quantity = line.Quantity, DateInsert = order.CreateDate,
    });
}
var courier = new ShipmentType { Id = 1, Name = "Courier" };
var ordered = new ShipmentStatus { Id = (int)ShipmentStatusEnum.ORDERED, Name = nameof(ShipmentStatusEnum.ORDERED) };
order.Shipments.Add(new Shipment
{
    IdOrder = order.Id, Order = order, Address = "1 Main St", ShipmentAmount = 6m,
    IdShipmentStatus = ordered.Id, ShipmentStatus = ordered, IdShipmentType = courier.Id, ShipmentType = courier,
});
// Constructor arguments are the order id, the invoice field config id and the entered value.
order.InvoiceValueDetails.Add(new InvoiceValueDetail(order.Id, 1, "Ana Example") { Order = order, CreateDate = order.CreateDate });
var pending = new PaymentStatus { Id = (int)PaymentStatusEnum.PENDING, Name = nameof(PaymentStatusEnum.PENDING) };
var payment = new Payment { Id = 1, IdOrder = order.Id, Order = order, IdPaymentStatus = pending.Id, PaymentStatus = pending };
var card = new PaymentMethod { Id = 1, Name = "Card" };
var log = new PaymentLog { IdPayment = payment.Id, Payment = payment, IdPaymentMethod = card.Id, PaymentMethod = card, Status = "created" };

Console.WriteLine($"Order {order.Id} for {order.AppUser.UserName}, status {order.OrderStatus.Name}");
foreach (var d in order.OrderDetails)
    Console.WriteLine($"  {d.ProductItem.Product.Name} #{d.IdProductItem} {d.Colour.Name} {d.Size.Name} x {d.Quantity:0.##} @ {d.Price:0.00} = {d.Quantity * d.Price:0.00}");
Console.WriteLine($"  amount {order.Amount:0.00}");
foreach (var s in order.Shipments)
    Console.WriteLine($"Shipment to {s.Address} by {s.ShipmentType.Name}, {s.ShipmentStatus.Name}, cost {s.ShipmentAmount:0.00}");
Console.WriteLine($"Payment {log.Payment.PaymentStatus.Name} by {log.PaymentMethod.Name}: {log.Status}");
