namespace Belvidor.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "14.0.0.0")]
    internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase {

        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default {
            get {
                return defaultInstance;
            }
        }

        // EasyUploader
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public FirebirdSql.Data.FirebirdClient.FbConnection EasyUploaderDatabaseDirectory {
            get {
                return ((FirebirdSql.Data.FirebirdClient.FbConnection)(this["EasyUploaderDatabaseDirectory"]));
            }
            set {
                this["EasyUploaderDatabaseDirectory"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public WelsaLin.EasyUploader.DatabaseFacade EasyUploaderDatabaseFacade {
            get {
                return ((WelsaLin.EasyUploader.DatabaseFacade)(this["EasyUploaderDatabaseFacade"]));
            }
            set {
                this["EasyUploaderDatabaseFacade"] =value;
            }
        }

        // Invoices
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("9")]
        public int InvoicesMonth {
            get {
                return ((int)(this["InvoicesMonth"]));
            }
            set {
                this["InvoicesMonth"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2016")]
        public int InvoicesYear {
            get {
                return ((int)(this["InvoicesYear"]));
            }
            set {
                this["InvoicesYear"] = value;
            }
        }

        // Product database
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("localhost")]
        public string ProductDatabaseHost {
            get {
                return ((string)(this["ProductDatabaseHost"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("4987_app")]
        public string ProductDatabaseName {
            get {
                return ((string)(this["ProductDatabaseName"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("root")]
        public string ProductDatabaseUser {
            get {
                return ((string)(this["ProductDatabaseUser"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ProductDatabasePassword {
            get {
                return ((string)(this["ProductDatabasePassword"]));
            }
        }

        // Shop orders
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("SERVER=localhost;DATABASE=shop_orders;UID=shop_user;PASSWORD=shop_password;")]
        public string ShopOrdersConnectionString {
            get {
                return ((string)(this["ShopOrdersConnectionString"]));
            }
        }

        // OrdersForm
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool MakeOrderForm_SearchTolerance_IgnoreSizeCharacters {
            get {
                return ((bool)(this["MakeOrderForm_SearchTolerance_IgnoreSizeCharacters"]));
            }
            set {
                this["MakeOrderForm_SearchTolerance_IgnoreSizeCharacters"] = value;
            }
        }


        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool MakeOrderForm_UseNumbersAsValuesInListView {
            get {
                return ((bool)(this["MakeOrderForm_UseNumbersAsValuesInListView"]));
            }
            set {
                this["MakeOrderForm_UseNumbersAsValuesInListView"] = value;
            }
        }
    }
}
