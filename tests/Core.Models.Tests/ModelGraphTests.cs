/*
 * Unit tests that build small in-memory object graphs of the models and check what can be read
 * back through them. Each test wires every relation by hand: it sets the foreign key, the
 * navigation and, where the other side holds a collection, adds the object to that collection as
 * well, because the assertions walk those navigations and collections directly with no data store
 * in between. Amounts, chosen costs and applied taxes are computed inside the tests themselves, so
 * the asserted numbers are traced from the inputs. The tests share no state; each creates its own
 * users, stores and orders.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Core.Models.ApplicationModels;
using Core.Models.ApplicationModels.Invoices;
using Core.Models.ApplicationModels.Taxes;
using Core.Models.Enums;
using Xunit;

namespace Core.Models.Tests
{
    /// <summary>
    /// One test for each job a caller does with the models: build an area's objects, join them
    /// by ids and navigations, and read back what the caller relies on.
    /// </summary>
    public class ModelGraphTests
    {
        /// <summary>
        /// Builds the catalogue path from store to category to product to variants, and checks it
        /// from the store side down to the rows a user adds.
        /// </summary>
        [Fact]
        public void Catalogue_joins_store_category_product_variants_and_user_entries()
        {
            var user = new AppUser { UserName = "ana@example.com" };
            var store = new Store { Id = 1 };
            var category = new Category { Id = 2 };
            // The link row goes into both the store's and the category's collection, because the
            // assertions start at the store and then read the category's side.
            var link = new StoresCategories { IdStore = store.Id, IdCategory = category.Id, Store = store, Category = category };
            store.StoresCategories.Add(link);
            category.StoresCategories.Add(link);
            var boots = new SubCategory { Id = 3, IdCategory = category.Id, Category = category };
            category.SubCategories.Add(boots);
            var brand = new Brand { Id = 4, Name = "Acme" };
            var unit = new Unit { Id = 5, Name = "Pair" };
            var onSale = new StatusProduct { Id = 6, Name = "On sale" };
            var product = new Product
            {
                Id = 7, IdStore = store.Id, Store = store,
                IdCategories = category.Id, Category = category, IdSubCategories = boots.Id, SubCategory = boots,
                IdBrand = brand.Id, Brand = brand, IdUnits = unit.Id, Unit = unit, IdStatusProduct = onSale.Id, StatusProduct = onSale,
            };
            store.Products.Add(product);
            category.Products.Add(product);

            var red = new Colour { Id = 1, Name = "Red" };
            var black = new Colour { Id = 2, Name = "Black" };
            var small = new Size { Id = 1, Name = "38" };
            var large = new Size { Id = 2, Name = "44" };
            // Each tuple gives a variant id, its colour and size, and a photo group number; the
            // photo reuses the variant id, so variant 10 gets group 1 and variant 11 group 2.
            foreach (var (id, colour, size, group) in new[] { (10, red, small, 1), (11, black, large, 2) })
            {
                var photo = new ProductPhoto { Id = id, IdStore = store.Id, Store = store, Group = group };
                store.ProductPhotos.Add(photo);
                var item = new ProductItem
                {
                    Id = id, IdProduct = product.Id, Product = product, IdColour = colour.Id, Colour = colour,
                    IdSize = size.Id, Size = size, ProductPhotoGroup = group,
                };
                // The same photo object sits in the store's list and the variant's list, so the
                // later check can match them by Group and expect the identical instance.
                item.ProductPhotos.Add(photo);
                product.ProductsItems.Add(item);
            }

            // Qualified through Models because the usings bring in both System.Attribute and this
            // Attribute, which makes the bare name ambiguous.
            var material = new Models.ApplicationModels.Attribute { Id = 8, Name = "Material" };
            product.ProductsAttributes.Add(new ProductsAttributes { IdProduct = product.Id, Product = product, IdAttribute = material.Id, Attribute = material, Value = "Leather" });
            product.ProductsQuestions.Add(new ProductQuestion { IdProduct = product.Id, Product = product, IdUser = user.Id, User = user, Question = "Waterproof?" });
            product.ProductsFavorites.Add(new ProductsFavorites { IdProduct = product.Id, Product = product, IdUser = user.Id, User = user });

            // Single throws unless exactly one link row was added, so this also checks that the
            // store was not linked twice.
            var shelf = store.StoresCategories.Single().Category;
            Assert.Same(boots, shelf.SubCategories.Single());
            var found = shelf.Products.Single(p => p.IdStore == store.Id);
            Assert.Equal(("Acme", "Pair", "On sale"), (found.Brand.Name, found.Unit.Name, found.StatusProduct.Name));
            // Sequence equality is ordered, so the variants must come back in insertion order, red
            // before black.
            Assert.Equal(new[] { "Red/38", "Black/44" }, found.ProductsItems.Select(i => $"{i.Colour.Name}/{i.Size.Name}"));
            Assert.All(found.ProductsItems, i => Assert.Same(i.ProductPhotos.Single(), store.ProductPhotos.Single(p => p.Group == i.ProductPhotoGroup)));
            Assert.Equal("Material: Leather", found.ProductsAttributes.Select(a => $"{a.Attribute.Name}: {a.Value}").Single());
            // IdentityUser fills Id with a new GUID string when constructed, so the ids copied
            // into the question and favourite rows were already set even though the user was never
            // stored.
            Assert.False(string.IsNullOrEmpty(user.Id));
            Assert.Equal(user.Id, found.ProductsQuestions.Single().IdUser);
            // Both rows received the same user object, so they must yield the same instance and
            // not merely an equal Id.
            Assert.Same(found.ProductsQuestions.Single().User, found.ProductsFavorites.Single().User);
        }

        /// <summary>
        /// Places a category, a store and two product entries under display headers, each header
        /// tied to a GroupType whose Id is an enum value.
        /// </summary>
        [Fact]
        public void Display_groups_gather_categories_stores_and_products_under_a_group_type()
        {
            var carrousel = new GroupType { Id = (int)GroupTypeEnum.Carrousel, Name = nameof(GroupTypeEnum.Carrousel) };
            var banner = new GroupType { Id = (int)GroupTypeEnum.Banner, Name = nameof(GroupTypeEnum.Banner) };
            var category = new Category { Id = 1, Name = "Shoes" };
            var store = new Store { Id = 2, Name = "Shoe Shop" };
            var product = new Product { Id = 3, IdStore = store.Id, Store = store };
            var item = new ProductItem { Id = 4, IdProduct = product.Id, Product = product };
            product.ProductsItems.Add(item);

            var categories = new GroupCategoryHeader { Id = 1, IdGroupType = carrousel.Id, GroupType = carrousel, Name = "Top categories", GroupCategoryDetails = new List<GroupCategoryDetail>() };
            categories.GroupCategoryDetails.Add(new GroupCategoryDetail { Id = 1, IdCategory = category.Id, Category = category, IdGroupCategoryHeader = categories.Id, GroupCategoryHeader = categories });
            var stores = new GroupStoreHeader { Id = 2, IdGroupType = banner.Id, GroupType = banner, Name = "Featured stores", GroupStoreDetails = new List<GroupStoreDetail>() };
            stores.GroupStoreDetails.Add(new GroupStoreDetail { Id = 1, IdStore = store.Id, Store = store, IdGroupStoreHeader = stores.Id, GroupStoreHeader = stores });
            var products = new GroupProductHeader { Id = 3, IdGroupType = carrousel.Id, GroupType = carrousel, Name = "Deals", GroupProductDetails = new List<GroupProductDetail>() };
            // One detail points at the product and one only at the variant, leaving the other
            // navigation null; Order is given as text.
            foreach (var detail in new[]
            {
                new GroupProductDetail { Id = 1, IdProduct = product.Id, Product = product, Order = "1" },
                new GroupProductDetail { Id = 2, IdProductItem = item.Id, ProductItem = item, Order = "2" },
            })
            {
                detail.IdGroupProductHeader = products.Id;
                detail.GroupProductHeader = products;
                products.GroupProductDetails.Add(detail);
                // Both details go into the product's collection, including the one that names only
                // the variant, so the product side lists two entries.
                product.GroupProductDetails.Add(detail);
            }

            Assert.Equal(GroupTypeEnum.Carrousel, (GroupTypeEnum)categories.GroupType.Id);
            Assert.Equal(GroupTypeEnum.Banner, (GroupTypeEnum)stores.IdGroupType);
            Assert.Same(category, categories.GroupCategoryDetails.Single().Category);
            Assert.Same(store, stores.GroupStoreDetails.Single().Store);
            // IdGroupType is a nullable int, so this cast throws InvalidOperationException for any
            // header left without a group type.
            Assert.All(product.GroupProductDetails, d => Assert.Equal(GroupTypeEnum.Carrousel, (GroupTypeEnum)d.GroupProductHeader.IdGroupType));
            // For each detail the product id comes from Product when set, else from the variant:
            // detail 1 gives 3 directly, detail 2 has no Product and gives item.IdProduct, also 3.
            Assert.Equal(new[] { product.Id, item.IdProduct }, products.GroupProductDetails.Select(d => d.Product?.Id ?? d.ProductItem.IdProduct));
        }

        /// <summary>
        /// Builds a cart, one delivery state with a home and a store address, and a chosen delivery
        /// whose cost falls back from zip code to order-total range.
        /// </summary>
        [Fact]
        public void Cart_and_delivery_selection_carry_the_cart_address_and_cost()
        {
            // Line amounts are given directly rather than computed from a price, and quantities
            // may be fractional, as 0.5 shows.
            var cart = new Cart
            {
                Products = new List<CartProduct>
                {
                    new CartProduct { IdProduct = 1, IdProductItem = 10, Quantity = 2, Amount = 30m },
                    new CartProduct { IdProduct = 2, IdProductItem = 20, Quantity = 0.5m, Amount = 12m },
                },
            };
            // 30 + 12 = 42, the total asserted below.
            cart.TotalAmount = cart.Products.Sum(p => p.Amount);
            var state = new DeliveryState { Id = 1, Name = "North", DeliveryCost = true };
            var home = new DeliveryShoppingAddress { Id = 5, IdDeliveryState = state.Id, DeliveryState = state, Address = "1 Main St" };
            state.DeliveryShoppingAddresses.Add(home);
            var store = new Store { Id = 3 };
            var pickup = new DeliveryStoreAddress { Id = 7, IdStore = store.Id, Store = store, IdDeliveryState = state.Id, DeliveryState = state, Address = "9 Market Sq" };
            state.DeliveryStoreAddresses.Add(pickup);
            store.DeliveryStoreAddresses.Add(pickup);
            // ZipCost is null here, so the delivery amount below falls through to the range cost.
            var zip = new DeliveryZipCode { ZipCode = "01234", State = state.Name, DeliveryCost = true, ZipCost = null };
            var range = new DeliveryShoppingCost { OrderTotalFrom = 0m, OrderTotalTo = null, OrderDeliveryCost = 6m };
            // zip.ZipCost ?? range.OrderDeliveryCost gives null ?? 6 = 6. DeliveryShoppingAddress
            // is handed the state's own collection, so the Single below sees the one address added
            // to it.
            var delivery = new Delivery
            {
                IdDeliveryStoreAddress = pickup.Id, IdType = (int)DeliveryTypeEnum.DELIVERY_WITH_COST,
                Amount = zip.ZipCost ?? range.OrderDeliveryCost, DeliveryShoppingAddress = state.DeliveryShoppingAddresses,
            };

            // Takes the id of that one address, 5, which is then looked up again in the state's
            // collection.
            var selected = new SelectedDelivery { IdType = delivery.IdType, IdShoppingAddress = delivery.DeliveryShoppingAddress.Single().Id, Amount = delivery.Amount, Cart = cart };

            Assert.Equal(42m, selected.Cart.TotalAmount);
            Assert.Equal(DeliveryTypeEnum.DELIVERY_WITH_COST, (DeliveryTypeEnum)selected.IdType);
            Assert.Equal("1 Main St", state.DeliveryShoppingAddresses.Single(a => a.Id == selected.IdShoppingAddress).Address);
            // Pickup address 7 is found through the state, and its Store must be the same instance
            // that was added to the store's list.
            Assert.Same(store, state.DeliveryStoreAddresses.Single(a => a.Id == delivery.IdDeliveryStoreAddress).Store);
            Assert.Equal(6m, selected.Amount);
        }

        /// <summary>
        /// Builds an order with two lines for separate variants and one shipment, and reads the
        /// user, status, lines and shipment back from the order.
        /// </summary>
        [Fact]
        public void Order_holds_its_user_status_lines_and_shipment()
        {
            var user = new AppUser { UserName = "ana@example.com" };
            var created = new OrderStatus { Id = (int)OrderStatusEnum.CREATED, Name = nameof(OrderStatusEnum.CREATED) };
            var store = new Store { Id = 1 };
            // user.Id is already set by the IdentityUser constructor, so IdUser and AppUser.Id
            // agree from the start.
            var order = new Order { Id = 100, IdUser = user.Id, AppUser = user, IdOrderStatus = created.Id, OrderStatus = created };
            foreach (var (id, colour, size) in new[] { (10, new Colour { Id = 1, Name = "Red" }, new Size { Id = 1, Name = "38" }), (11, new Colour { Id = 2, Name = "Black" }, new Size { Id = 2, Name = "44" }) })
            {
                // These variants have no product; the order lines only need their colour, size and
                // price.
                var item = new ProductItem { Id = id, IdColour = colour.Id, Colour = colour, IdSize = size.Id, Size = size, Price = 20m };
                order.OrderDetails.Add(new OrderDetail
                {
                    Id = id, IdOrder = order.Id, Order = order, IdProductItem = item.Id, ProductItem = item, IdStore = store.Id, Store = store,
                    IdColour = colour.Id, Colour = colour, IdSize = size.Id, Size = size, Price = item.Price, Quantity = 1,
                });
            }
            var ordered = new ShipmentStatus { Id = (int)ShipmentStatusEnum.ORDERED, Name = nameof(ShipmentStatusEnum.ORDERED) };
            var courier = new ShipmentType { Id = 1, Name = "Courier" };
            order.Shipments.Add(new Shipment
            {
                IdOrder = order.Id, Order = order, Address = "1 Main St",
                IdShipmentStatus = ordered.Id, ShipmentStatus = ordered, IdShipmentType = courier.Id, ShipmentType = courier,
            });

            Assert.Equal(order.IdUser, order.AppUser.Id);
            Assert.Equal(OrderStatusEnum.CREATED, (OrderStatusEnum)order.IdOrderStatus);
            Assert.Equal(new[] { "Red/38", "Black/44" }, order.OrderDetails.Select(d => $"{d.Colour.Name}/{d.Size.Name}"));
            // Each line received the same colour object as its variant, so Same holds and not
            // merely equal names.
            Assert.All(order.OrderDetails, d => Assert.Same(d.ProductItem.Colour, d.Colour));
            var shipment = order.Shipments.Single();
            Assert.Same(order, shipment.Order);
            Assert.Equal(ShipmentStatusEnum.ORDERED, (ShipmentStatusEnum)shipment.ShipmentStatus.Id);
            Assert.Equal("Courier", shipment.ShipmentType.Name);
        }

        /// <summary>
        /// Checks that log rows belonging to one payment can be picked out of a list, in order, and
        /// lead back through the payment to its status and order.
        /// </summary>
        [Fact]
        public void Payment_of_an_order_keeps_its_status_and_log_rows()
        {
            var order = new Order { Id = 100, Amount = 40m };
            var approved = new PaymentStatus { Id = (int)PaymentStatusEnum.APPROVED, Name = nameof(PaymentStatusEnum.APPROVED) };
            var card = new PaymentMethod { Id = 1, Name = "Card" };
            var payment = new Payment { Id = 9, IdOrder = order.Id, Order = order, IdPaymentStatus = approved.Id, PaymentStatus = approved };
            // The third row sets only Status, so its IdPayment keeps its default value, which is
            // not 9, and the filter below leaves it out.
            var log = new List<PaymentLog>
            {
                new PaymentLog { IdPayment = payment.Id, Payment = payment, IdPaymentMethod = card.Id, PaymentMethod = card, Status = "pending" },
                new PaymentLog { IdPayment = payment.Id, Payment = payment, IdPaymentMethod = card.Id, PaymentMethod = card, Status = "approved" },
                new PaymentLog { Status = "unmatched" },
            };

            // Where keeps list order, so Last is the row added last, approved.
            var rows = log.Where(l => l.IdPayment == payment.Id).ToList();
            Assert.Equal(new[] { "pending", "approved" }, rows.Select(l => l.Status));
            Assert.All(rows, l => Assert.Equal("Card", l.PaymentMethod.Name));
            // The status is read from the payment object the row points at, not from the row's own
            // Status text.
            Assert.Equal(PaymentStatusEnum.APPROVED, (PaymentStatusEnum)rows.Last().Payment.IdPaymentStatus);
            Assert.Equal(40m, rows.Last().Payment.Order.Amount);
            Assert.Null(log.Last().Payment);
        }

        /// <summary>
        /// Joins an order to an invoice field config that offers two choices, and reads the chosen
        /// key back as its display value.
        /// </summary>
        [Fact]
        public void Invoice_values_join_an_order_to_its_configured_fields()
        {
            var order = new Order { Id = 100, InvoiceRequired = true };
            var config = new InvoiceInfoConfig { Id = 3, ControlName = "regime" };
            // Each choice lists the config and the config lists each choice, wiring both sides of
            // that relation.
            foreach (var key in new[] { "A", "B" })
            {
                var choice = new InvoiceSelectValue { Key = key, Value = $"Regime {key}" };
                choice.InvoiceInfoConfigs.Add(config);
                config.InvoiceSelectValues.Add(choice);
            }

            // Constructor arguments become IdOrder, IdInvoiceInfoConfig and Value, as checked
            // below; the initializer adds the navigations.
            var detail = new InvoiceValueDetail(order.Id, config.Id, "B") { Order = order, InvoiceInfoConfig = config };
            order.InvoiceValueDetails.Add(detail);
            config.InvoiceValueDetails.Add(detail);

            var chosen = order.InvoiceValueDetails.Single();
            Assert.Equal((100, 3, "B"), (chosen.IdOrder, chosen.IdInvoiceInfoConfig, chosen.Value));
            // Neither the constructor nor the initializer sets Id or CreateDate, so they keep
            // their defaults, 0 and null.
            Assert.Equal(0, chosen.Id);
            Assert.Null(chosen.CreateDate);
            // The stored value "B" is used as a key into the config's choices, which yields
            // "Regime B".
            Assert.Equal("Regime B", chosen.InvoiceInfoConfig.InvoiceSelectValues.Single(v => v.Key == chosen.Value).Value);
            Assert.All(config.InvoiceSelectValues, v => Assert.Same(config, v.InvoiceInfoConfigs.Single()));
            Assert.Same(order, config.InvoiceValueDetails.Single().Order);
        }

        /// <summary>
        /// Attaches one tax to a store at 21 percent and to a subcategory at 10 percent, then
        /// records on a variant the tax computed at the subcategory rate.
        /// </summary>
        [Fact]
        public void Taxes_apply_at_store_and_subcategory_level_and_on_a_variant()
        {
            var store = new Store { Id = 1 };
            var category = new Category { Id = 2 };
            var boots = new SubCategory { Id = 3, IdCategory = category.Id, Category = category };
            var vat = new Tax { Id = 4, Name = "VAT", Sign = '+' };
            var storeTax = new StoreTax { IdTax = vat.Id, Tax = vat, IdStore = store.Id, Store = store, Percentage = 21m };
            var subTax = new SubCategoryTax { IdTax = vat.Id, Tax = vat, IdSubCategory = boots.Id, SubCategory = boots, Percentage = 10m };
            vat.StoreTaxes.Add(storeTax);
            vat.SubCategoryTaxes.Add(subTax);
            store.StoreTaxes.Add(storeTax);
            var item = new ProductItem { Id = 10, Price = 100m };
            // Amount = 100 × 10 / 100 = 10, using the subcategory rate and not the store's 21;
            // TaxType records that source by its class name.
            item.ApplicableTaxes.Add(new ApplicableTax { Name = vat.Name, Sign = vat.Sign, Percentage = subTax.Percentage, Amount = item.Price * subTax.Percentage / 100, TaxType = nameof(SubCategoryTax) });

            Assert.Same(vat, store.StoreTaxes.Single().Tax);
            Assert.Equal(21m, vat.StoreTaxes.Single().Percentage);
            Assert.Same(category, vat.SubCategoryTaxes.Single().SubCategory.Category);
            var applied = item.ApplicableTaxes.Single();
            Assert.Equal(("VAT", '+', 10m, "SubCategoryTax"), (applied.Name, applied.Sign, applied.Amount, applied.TaxType));
        }

        /// <summary>
        /// Links a user's older refresh token to a newer one and follows the chain to the newest.
        /// </summary>
        [Fact]
        public void Account_refresh_token_is_replaced_by_a_newer_one()
        {
            var user = new AppUser { UserName = "ana@example.com", Email = "ana@example.com" };
            // A fixed UTC expiry keeps the asserted dates independent of the clock.
            var expiry = new DateTime(2027, 1, 1, 0, 0, 0, DateTimeKind.Utc);
            var first = new RefreshToken(user.Id, "token-1", expiry) { Id = 1, AppUser = user };
            var second = new RefreshToken(user.Id, "token-2", expiry.AddDays(7)) { Id = 2, AppUser = user };
            // Only the first token points onward; the second keeps a null replacement, which ends
            // the walk below.
            first.IdReplacement = second.Id;
            first.Replacement = second;
            var signUp = new Newsletter { Id = 1, Email = user.Email, Active = true };
            var welcome = new SubTemplate { Name = "welcome", Content = $"Hello {user.UserName}" };

            // Follows Replacement until it is null; here one step, from token-1 to token-2.
            var current = first;
            while (current.Replacement != null)
                current = current.Replacement;
            Assert.Equal(("token-2", expiry.AddDays(7), user.Id), (current.Token, current.ExpirationDate, current.IdAppUser));
            Assert.Null(current.IdReplacement);
            Assert.Equal(current.Id, first.IdReplacement);
            Assert.Same(first.AppUser, current.AppUser);
            Assert.Equal(user.Email, signUp.Email);
            Assert.Contains(user.UserName, welcome.Content);
            // Checks the numeric value RoleEnum.Cliente carries, 1.
            Assert.Equal(1, (int)RoleEnum.Cliente);
        }
    }
}
