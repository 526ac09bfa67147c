using System.Data.SQLite;

namespace DbSearch.Database
{
    ///<summary>Table kved</summary>
    static class ModelTable_kved
    {
      // ************************************
      // $codegen_on
      

      public const string TableName = "kved";

      ///<summary>Column Code is stored in {Settings.SettingsData.ApplicationData_AppFolder}\DbSearch.sqlite3 in table kved</summary>
      public const string Column_code_Name = "code";

      ///<summary>Column Code is stored in {Settings.SettingsData.ApplicationData_AppFolder}\DbSearch.sqlite3 in table kved</summary>
      public const string Column_code_Type = "TEXT";


      ///<summary>Column Name is stored in {Settings.SettingsData.ApplicationData_AppFolder}\DbSearch.sqlite3 in table kved</summary>
      public const string Column_name_Name = "name";

      ///<summary>Column Name is stored in {Settings.SettingsData.ApplicationData_AppFolder}\DbSearch.sqlite3 in table kved</summary>
      public const string Column_name_Type = "TEXT";


      ///<summary>Column Nace code is stored in {Settings.SettingsData.ApplicationData_AppFolder}\DbSearch.sqlite3 in table kved</summary>
      public const string Column_nace_Name = "nace";

      ///<summary>Column Nace code is stored in {Settings.SettingsData.ApplicationData_AppFolder}\DbSearch.sqlite3 in table kved</summary>
      public const string Column_nace_Type = "TEXT";


      ///<summary>Column Isic code is stored in {Settings.SettingsData.ApplicationData_AppFolder}\DbSearch.sqlite3 in table kved</summary>
      public const string Column_isic_Name = "isic";

      ///<summary>Column Isic code is stored in {Settings.SettingsData.ApplicationData_AppFolder}\DbSearch.sqlite3 in table kved</summary>
      public const string Column_isic_Type = "TEXT";




      // $codegen_off
    }
}
