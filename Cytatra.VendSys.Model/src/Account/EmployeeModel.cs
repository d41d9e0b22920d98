/*
 * Employee record with a computed FullName and plain settable fields, marked [Serializable].
 */
using System;

namespace Cytatra.VendSys.Model.Account
{
    [Serializable]
    public class EmployeeModel
    {
        public int Id { get; set; }
        public string FirstName { get; set; }
        public string MiddleInitial { get; set; }
        public string LastName { get; set; }
        /// <summary>
        /// Joins the parts with single spaces and skips the initial when it is null or empty. For
        /// example, "Ann","B","Lee" gives "Ann B Lee" and "Ann",null,"Lee" gives "Ann Lee". A null
        /// FirstName formats as empty, so that case yields " Lee".
        /// </summary>
        public string FullName {
            get {
                return string.Format("{0}{1}{2}", FirstName, string.IsNullOrEmpty(MiddleInitial) ? " " : " " + MiddleInitial + " ", LastName);
            }
        }
        public bool Active { get; set; }
        public string Email { get; set; }
    }
}
