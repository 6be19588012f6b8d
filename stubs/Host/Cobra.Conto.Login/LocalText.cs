// Stand-in for the host framework: the login and database-version messages the program shows.
namespace Cobra.Conto.Login
{
    public static class LocalText
    {
        public const string LoginTryCountReached = "A sikertelen bejelentkezések száma elérte a megengedettet, a felhasználó zárolva!";
        public const string LoginUnknownUser = "Ismeretlen felhasználó vagy hibás jelszó!";
        public const string LoginLockedUser = "A felhasználó zárolva van!";
        public const string UserNeedPassword = "Első bejelentkezés: új jelszót kell megadni!";
        public const string DbVersionLow = "Az adatbázis verziója ({1}) régebbi a program által elvártnál ({0})!";
        public const string DbVersionHigh = "Az adatbázis verziója ({1}) újabb a program által elvártnál ({0})!";
    }
}
