/*
 * Handles user records in an MVC controller: the form posts a UserModel, its fields are copied
 * into a User entity and stored through UserBusiness, and entities are copied back into UserModel
 * objects for the views. Each data action reads the "DefaultConnection" connection string from
 * configuration itself and passes it to every business call.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Web;
using System.Web.Mvc;
using DapperEx.Business;
using DapperEx.Entity;
using DapperEx.Web.Models;


namespace DapperEx.Web.Controllers
{
    public class HomeController : Controller
    {
        public ActionResult Index()
        {
            var um = new UserModel();
            return View(um);
        }
        /// <summary>
        /// The expiry is not taken from the form but set to one year after the server's local
        /// current time, so a save on 2 March gets 2 March next year.
        /// </summary>
        public ActionResult SaveUser(UserModel userModel)
        {
            var user = new User
            {
                USERID = userModel.USERID,
                USER_PSWD = userModel.USER_PSWD,
                LASTNAME = userModel.LASTNAME,
                FIRSTNAME = userModel.FIRSTNAME,
                EMAIL = userModel.EMAIL,
                PSWD_EXPIRE = DateTime.Now.AddYears(1)
            };

            var userBal = new UserBusiness();
            // Converting the ConnectionStringSettings entry to a string yields its connection
            // string.
            var conn = Convert.ToString(ConfigurationManager.ConnectionStrings["DefaultConnection"]);
            userBal.InsertUser(user, conn);

            // The user is read back by the posted USERID, so the view shows the values as stored
            // rather than the posted ones.
            User saveUser = userBal.GetByUserId(userModel.USERID, conn);
            var um = new UserModel
            {
                USERID = saveUser.USERID,
                USER_PSWD = saveUser.USER_PSWD,
                LASTNAME = saveUser.LASTNAME,
                FIRSTNAME = saveUser.FIRSTNAME,
                EMAIL = saveUser.EMAIL,
                PSWD_EXPIRE = saveUser.PSWD_EXPIRE
            };

            return View(um);
        }

        public ActionResult About()
        {
            var userBal = new UserBusiness();
            var conn = Convert.ToString(ConfigurationManager.ConnectionStrings["DefaultConnection"]);
            IEnumerable<User> saveUserList = userBal.GetAllUser("GetAllUser", conn);

            List<UserModel> userList = new List<UserModel>();
            // Each entity becomes one view model in the same order; an empty result gives the view
            // an empty list.
            foreach (var saveUser in saveUserList)
            {
                var um = new UserModel
                {
                    USERID = saveUser.USERID,
                    USER_PSWD = saveUser.USER_PSWD,
                    LASTNAME = saveUser.LASTNAME,
                    FIRSTNAME = saveUser.FIRSTNAME,
                    EMAIL = saveUser.EMAIL,
                    PSWD_EXPIRE = saveUser.PSWD_EXPIRE
                };
                userList.Add(um);
            }

            return View(userList);
        }
    }
}
