using System.Data.SQLite;

namespace DbSearch.Database
{
    ///<summary>Table professions</summary>
    static class ModelTable_professions
    {
      // ************************************
      // $codegen_on
      

      public const string TableName = "professions";

      ///<summary>Column code is stored in {Settings.SettingsData.ApplicationData_AppFolder}\DbSearch.sqlite3 in table professions</summary>
      public const string Column_code_Name = "code";

      ///<summary>Column code is stored in {Settings.SettingsData.ApplicationData_AppFolder}\DbSearch.sqlite3 in table professions</summary>
      public const string Column_code_Type = "TEXT";


      ///<summary>Column name is stored in {Settings.SettingsData.ApplicationData_AppFolder}\DbSearch.sqlite3 in table professions</summary>
      public const string Column_name_Name = "name";

      ///<summary>Column name is stored in {Settings.SettingsData.ApplicationData_AppFolder}\DbSearch.sqlite3 in table professions</summary>
      public const string Column_name_Type = "TEXT";




      // $codegen_off
    }
}
