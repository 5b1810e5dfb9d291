/*
 * Gives the web layer the User entity unchanged as its model type.
 */
using DapperEx.Entity;

namespace DapperEx.Web.Models
{
    public class UserModel : User
    {
    }
}
