// Stand-in for the host framework: the logged-in user, checked against the ContoUser table, with the
// user's profile (exit confirmation, favorites, tax year) and form settings (ContoUserFormSetting).
using System;
using System.Data;
using Cobra.Conto.Data;

namespace Cobra.Conto.Login
{
    public static class ContoUser
    {
        public enum LoginStates { None, Ok, FirstLogin }

        public enum PasswordValidity { Ok, Empty, TooShort }

        /// <summary>Failed logins after which the user is locked.</summary>
        public const int MaxLoginTryCount = 3;

        private static bool confirmExit;

        public static LoginStates LoginState { get; private set; }
        public static int Id { get; private set; }
        public static string LoginName { get; private set; }
        public static string FullName { get; private set; }
        public static string Favorites { get; private set; }
        public static int TaxYearId { get; set; }

        /// <summary>Whether the program asks before exiting; a change is stored at once.</summary>
        public static bool ConfirmExit
        {
            get { return confirmExit; }
            set
            {
                confirmExit = value;
                if (Id > 0) ContoDb.Exec("UPDATE ContoUser SET ConfirmExit = @ConfirmExit WHERE Id = @Id", "@ConfirmExit", value, "@Id", Id);
            }
        }

        /// <summary>The silent login: no user is remembered, so it logs out and answers 2 (ask for a login).</summary>
        public static int Login()
        {
            LoginState = LoginStates.None;
            Id = 0;
            return 2;
        }

        /// <summary>
        /// 0 logged in; 2 no such user or wrong password; 1 the failed tries reached MaxLoginTryCount (the
        /// user is locked); 3 the user is locked. A user without a password (first login) logs in with an
        /// empty password and gets LoginState FirstLogin.
        /// </summary>
        public static int Login(string loginId, string password)
        {
            Login();
            DataTable table = ContoDb.Table("SELECT Id, FullName, Password, IsLocked, LoginTryCount, ConfirmExit, Favorites, TaxYearId FROM ContoUser WHERE LoginName = @LoginName", "@LoginName", loginId);
            if (table.Rows.Count == 0) return 2;
            DataRow row = table.Rows[0];
            int id = (int)row["Id"];
            if (Flag(row["IsLocked"])) return 3;
            bool first = row["Password"] is DBNull;
            if (first ? !String.IsNullOrEmpty(password) : (string)row["Password"] != password)
            {
                int tries = (row["LoginTryCount"] is DBNull ? 0 : Convert.ToInt32(row["LoginTryCount"])) + 1;
                ContoDb.Exec("UPDATE ContoUser SET LoginTryCount = @LoginTryCount, IsLocked = @IsLocked WHERE Id = @Id",
                    "@LoginTryCount", tries, "@IsLocked", tries >= MaxLoginTryCount, "@Id", id);
                return tries >= MaxLoginTryCount ? 1 : 2;
            }
            ContoDb.Exec("UPDATE ContoUser SET LoginTryCount = 0 WHERE Id = @Id", "@Id", id);
            Id = id;
            LoginName = loginId;
            FullName = row["FullName"] as string ?? loginId;
            Favorites = String.IsNullOrEmpty(row["Favorites"] as string) ? "<Favorites />" : (string)row["Favorites"];
            confirmExit = Flag(row["ConfirmExit"]);
            Cobra.Context.Globals.CurrentTaxYearId = TaxYearId = row["TaxYearId"] is DBNull ? 0 : Convert.ToInt32(row["TaxYearId"]);
            LoginState = first ? LoginStates.FirstLogin : LoginStates.Ok;
            return 0;
        }

        private static bool Flag(object value)
        {
            return !(value is DBNull) && Convert.ToBoolean(value);
        }

        /// <summary>Stores the logged-in user's new password; a first login becomes a normal one.</summary>
        public static PasswordValidity SetPassword(string password)
        {
            if (String.IsNullOrEmpty(password)) return PasswordValidity.Empty;
            if (password.Length < 4) return PasswordValidity.TooShort;
            if (Id == 0) throw new InvalidOperationException("Nincs bejelentkezett felhasználó!");
            ContoDb.Exec("UPDATE ContoUser SET Password = @Password WHERE Id = @Id", "@Password", password, "@Id", Id);
            LoginState = LoginStates.Ok;
            return PasswordValidity.Ok;
        }

        public static string PasswordValidityMessage(PasswordValidity validity)
        {
            return validity == PasswordValidity.Empty ? "A jelszó nem lehet üres!"
                : validity == PasswordValidity.TooShort ? "A jelszó legalább 4 karakter hosszú legyen!" : String.Empty;
        }

        public static void SaveUserProfile()
        {
            ContoDb.Exec("UPDATE ContoUser SET ConfirmExit = @ConfirmExit, Favorites = @Favorites, TaxYearId = @TaxYearId WHERE Id = @Id",
                "@ConfirmExit", confirmExit, "@Favorites", Favorites, "@TaxYearId", TaxYearId == 0 ? null : (object)TaxYearId, "@Id", Id);
        }

        /// <summary>The stand-in keeps no function rights: a logged-in user has every right.</summary>
        public static bool GetFuncRight(string rightName)
        {
            return Id > 0;
        }

        /// <summary>The settings XML the logged-in user saved for the form, or null.</summary>
        public static string LoadFormSettings(string formName)
        {
            return ContoDb.Scalar("SELECT Value FROM ContoUserFormSetting WHERE ContoUserId = @ContoUserId AND FormName = @FormName",
                "@ContoUserId", Id, "@FormName", formName) as string;
        }

        public static void SaveFormSettings(string formName, string settings)
        {
            object[] values = { "@ContoUserId", Id, "@FormName", formName, "@Value", settings };
            if (ContoDb.Exec("UPDATE ContoUserFormSetting SET Value = @Value WHERE ContoUserId = @ContoUserId AND FormName = @FormName", values) == 0)
                ContoDb.Exec("INSERT INTO ContoUserFormSetting (ContoUserId, FormName, Value) VALUES (@ContoUserId, @FormName, @Value)", values);
        }
    }
}
