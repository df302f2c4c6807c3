/*
 * Id and Name pair; callers take both from an OrderStatusEnum member.
 */
namespace Core.Models.ApplicationModels
{
    public partial class OrderStatus
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }
}
