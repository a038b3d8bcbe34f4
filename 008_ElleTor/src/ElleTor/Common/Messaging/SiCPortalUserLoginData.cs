/*
 * Holds a user's name, password hash and user type, with value equality defined over the name and
 * the hash only.
 */
namespace LansaBex
{
   public class SiCPortalUserLoginData
    {
        string username = string.Empty;
        public string Username
        {
            get { return username; }
            set { username = value; }
        }

        string passwordHash = string.Empty;
        public string PasswordHash
        {
            get { return passwordHash; }
            set { passwordHash = value; }
        }

        SiEPortalUserType userType = SiEPortalUserType.Unknown;
        public SiEPortalUserType UserType
        {
            get { return userType; }
            set { userType = value; }
        }

        /// <summary>
        /// Compares Username and PasswordHash with ordinal string equality and ignores UserType, so
        /// two records that differ only in type are equal. A null argument or another type gives
        /// false.
        /// </summary>
        public override bool Equals(object inData)
        {
            bool result = false;
            SiCPortalUserLoginData compareData = inData as SiCPortalUserLoginData;
            if (compareData != null)
            {
                result = (Username == compareData.Username && PasswordHash == compareData.PasswordHash);
            }
            
            return result;
        }

        /// <summary>
        /// XORs the two string hashes, with null, empty or whitespace strings counting as 0. Equal
        /// records get equal hashes, and a name and hash with identical hashes XOR to 0.
        /// </summary>
        public override int GetHashCode()
        {
            int result1 = string.IsNullOrWhiteSpace(Username) ? 0 : Username.GetHashCode();
            int result2 = string.IsNullOrWhiteSpace(PasswordHash) ? 0 : PasswordHash.GetHashCode();

            return result1 ^ result2;
        }
    }
}
