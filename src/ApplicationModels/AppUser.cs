using Microsoft.AspNetCore.Identity;

namespace Core.Models.ApplicationModels
{
    /// <summary>
    /// The Identity user; its string Id is the IdUser and IdAppUser that orders, questions,
    /// favourites and refresh tokens point at.
    /// </summary>
    public partial class AppUser : IdentityUser
    {
    }
}
