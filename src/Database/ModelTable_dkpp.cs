using System.Data.SQLite;

namespace DbSearch.Database
{
    ///<summary>Table dkpp</summary>
    static class ModelTable_dkpp
    {
      // ************************************
      // $codegen_on update
      
      
      public const string TableName = "dkpp";

      ///<summary>Value of header Code</summary>
      public static string Header_code { get; set; }
      ///<summary>Column code is stored in {Settings.SettingsData.ApplicationData_AppFolder}\DbSearch.sqlite3 in table dkpp</summary>
      public const string Column_code_Name = "code";
      ///<summary>Column code is stored in {Settings.SettingsData.ApplicationData_AppFolder}\DbSearch.sqlite3 in table dkpp</summary>
      public const string Column_code_Type = "TEXT";
      
      ///<summary>Value of header name</summary>
      public static string Header_name { get; set; }
      ///<summary>Column name is stored in {Settings.SettingsData.ApplicationData_AppFolder}\DbSearch.sqlite3 in table dkpp</summary>
      public const string Column_name_Name = "name";
      ///<summary>Column name is stored in {Settings.SettingsData.ApplicationData_AppFolder}\DbSearch.sqlite3 in table dkpp</summary>
      public const string Column_name_Type = "TEXT";

      ///<summary>Value of header UKTZED Code</summary>
      public static string Header_uktzed_code { get; set; }
      ///<summary>Column uktzed_code is stored in {Settings.SettingsData.ApplicationData_AppFolder}\DbSearch.sqlite3 in table dkpp</summary>
      public const string Column_uktzed_code_Name = "uktzed_code";
      ///<summary>Column uktzed_code is stored in {Settings.SettingsData.ApplicationData_AppFolder}\DbSearch.sqlite3 in table dkpp</summary>
      public const string Column_uktzed_code_Type = "TEXT";



      // $codegen_off

      
    }
}
