/*
 * Holds one USERS row; Dapper fills and reads these properties by column and parameter name.
 */
using System;

namespace DapperEx.Entity
{
    public class User
    {
        public string USERID { get; set; }
        public string USER_PSWD { get; set; }
        public string LASTNAME { get; set; }
        public string FIRSTNAME { get; set; }
        public string EMAIL { get; set; }
        public DateTime PSWD_EXPIRE { get; set; }
    }
}
