/*
 * Fixed names of the system database and of its company profile and license tables.
 */
namespace SolvoRio.PKNet_Depot.ApplClass
{
    public static class Depot_TableInfo
    {
        public static class System_TableName
        {
            public const string cProfile_DBName = "SystemDB";
            public const string cProfile_TableName = "Company_Profile";
            public const string Lic_Profile = "Lic_Profile";
        }
    }
}
