/*
 * A refresh token record for a user: token text, expiry time and an optional link to the token
 * that replaced it.
 */
using Microsoft.AspNetCore.Identity;
using System;

namespace Core.Models.ApplicationModels
{
    public class RefreshToken
    {
        public RefreshToken()
        {

        }

        /// <summary>
        /// Sets user id, token and expiry only; Id and IdReplacement stay at their defaults of 0
        /// and null.
        /// </summary>
        public RefreshToken(string userId, string token, DateTime expirationDate)
        {
            IdAppUser = userId;
            Token = token;
            ExpirationDate = expirationDate;
        }

        public int Id { get; set; }
        public string IdAppUser { get; set; }
        public string Token { get; set; }
        public DateTime ExpirationDate { get; set; }
        public int? IdReplacement { get; set; }


        public AppUser AppUser { get; set; }
        public RefreshToken Replacement { get; set; }
    }
}
