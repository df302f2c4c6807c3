/*
 * A store with name, descriptions, store number, three logo values, schedule, two phones, return
 * policy, email and active flag, plus its products, category links, photos, delivery addresses and
 * taxes.
 */
using Core.Models.ApplicationModels.Taxes;
using System.Collections.Generic;

namespace Core.Models.ApplicationModels
{
    public partial class Store
    {
        /// <summary>
        /// All five collections start as empty sets, so a new store can take child records without
        /// null checks.
        /// </summary>
        public Store()
        {
            StoresCategories = new HashSet<StoresCategories>();
            Products = new HashSet<Product>();
            ProductPhotos = new HashSet<ProductPhoto>();
            DeliveryStoreAddresses = new HashSet<DeliveryStoreAddress>();
            StoreTaxes = new HashSet<StoreTax>();
        }

        public int Id { get; set; }
        public string Name { get; set; }
        public string ShortDescription { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// StoreNumber is text, so leading zeros are kept: "007" stays "007" rather than becoming
        /// 7.
        /// </summary>
        public string StoreNumber { get; set; }
        public string LogoSmall { get; set; }
        public string LogoBig { get; set; }
        public string LogoBanner { get; set; }
        public string Schedule { get; set; }
        public string Phone { get; set; }
        public string Phone2 { get; set; }
        public string ReturnPolicy { get; set; }
        public string Email { get; set; }
        public bool Active { get; set; }
        public virtual ICollection<Product> Products { get; set; }
        public virtual ICollection<StoresCategories> StoresCategories { get; set; }
        public virtual ICollection<ProductPhoto> ProductPhotos { get; set; }
        public virtual ICollection<DeliveryStoreAddress> DeliveryStoreAddresses { get; set; }
        public virtual ICollection<StoreTax> StoreTaxes { get; set; }

    }
}
