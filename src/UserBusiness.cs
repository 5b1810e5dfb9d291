/*
 * Reads and writes User rows in PostgreSQL through Dapper, each call opening a new connection from
 * the given connection string.
 */
using System.Collections.Generic;
using System.Data;
using Dapper;
using DapperEx.Entity;
using Npgsql;

namespace DapperEx.Business
{
    public class UserBusiness
    {
        /// <summary>
        /// Without a column list, the table's columns must follow this value order.
        /// </summary>
        public int InsertUser(User user, string conn) =>
            new NpgsqlConnection(conn).Execute("INSERT INTO USERS VALUES (@USERID, @USER_PSWD, @LASTNAME, @FIRSTNAME, @EMAIL, @PSWD_EXPIRE)", user);

        /// <summary>
        /// QuerySingle throws unless exactly one row matches.
        /// </summary>
        public User GetByUserId(string userId, string conn) =>
            new NpgsqlConnection(conn).QuerySingle<User>("SELECT * FROM USERS WHERE USERID = @userId", new { userId });

        public IEnumerable<User> GetAllUser(string procName, string conn) =>
            new NpgsqlConnection(conn).Query<User>(procName, commandType: CommandType.StoredProcedure);
    }
}
