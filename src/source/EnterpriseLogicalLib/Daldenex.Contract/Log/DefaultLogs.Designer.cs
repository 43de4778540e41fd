namespace Daldenex.Contract.Log {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class DefaultLogs {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal DefaultLogs() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Daldenex.Contract.Log.DefaultLogs", typeof(DefaultLogs).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string AcceptClientConnect {
            get {
                return ResourceManager.GetString("AcceptClientConnect", resourceCulture);
            }
        }
        
        internal static string ClientCorrectTerminated {
            get {
                return ResourceManager.GetString("ClientCorrectTerminated", resourceCulture);
            }
        }
        
        internal static string ClientProxyLoginSlaveSuccess {
            get {
                return ResourceManager.GetString("ClientProxyLoginSlaveSuccess", resourceCulture);
            }
        }
        
        internal static string ClientProxyMasterCorrectTerminated {
            get {
                return ResourceManager.GetString("ClientProxyMasterCorrectTerminated", resourceCulture);
            }
        }
        
        internal static string ClientProxyMasterUnexpectedTerminated {
            get {
                return ResourceManager.GetString("ClientProxyMasterUnexpectedTerminated", resourceCulture);
            }
        }
        
        internal static string ClientProxySlaveCorrectTerminated {
            get {
                return ResourceManager.GetString("ClientProxySlaveCorrectTerminated", resourceCulture);
            }
        }
        
        internal static string ClientProxySlaveUnexpectedTerminated {
            get {
                return ResourceManager.GetString("ClientProxySlaveUnexpectedTerminated", resourceCulture);
            }
        }
        
        internal static string ClientProxyTryConnectMasterFail {
            get {
                return ResourceManager.GetString("ClientProxyTryConnectMasterFail", resourceCulture);
            }
        }
        
        internal static string ClientProxyTryLoginSlaveFail {
            get {
                return ResourceManager.GetString("ClientProxyTryLoginSlaveFail", resourceCulture);
            }
        }
        
        internal static string ClientUnexpectedTerminated {
            get {
                return ResourceManager.GetString("ClientUnexpectedTerminated", resourceCulture);
            }
        }
        
        internal static string DbServersConfigFileNotExist {
            get {
                return ResourceManager.GetString("DbServersConfigFileNotExist", resourceCulture);
            }
        }

        internal static string InternalCommand {
            get {
                return ResourceManager.GetString("InternalCommand", resourceCulture);
            }
        }
        
        internal static string MasterUseSlave {
            get {
                return ResourceManager.GetString("MasterUseSlave", resourceCulture);
            }
        }
        
        internal static string NotSupportClientEncryption {
            get {
                return ResourceManager.GetString("NotSupportClientEncryption", resourceCulture);
            }
        }
        
        internal static string NotSupportClientTdsVersion {
            get {
                return ResourceManager.GetString("NotSupportClientTdsVersion", resourceCulture);
            }
        }
        
        internal static string ProxyAppOutOfRestricitDate {
            get {
                return ResourceManager.GetString("ProxyAppOutOfRestricitDate", resourceCulture);
            }
        }
        
        internal static string RpcBatchLogFormat {
            get {
                return ResourceManager.GetString("RpcBatchLogFormat", resourceCulture);
            }
        }
        
        internal static string RpcLogFormat {
            get {
                return ResourceManager.GetString("RpcLogFormat", resourceCulture);
            }
        }

        internal static string RpcParameterFormat {
            get {
                return ResourceManager.GetString("RpcParameterFormat", resourceCulture);
            }
        }

        internal static string RulePatternCannotBeEmpty {
            get {
                return ResourceManager.GetString("RulePatternCannotBeEmpty", resourceCulture);
            }
        }

        internal static string SqlBatchLogFormat {
            get {
                return ResourceManager.GetString("SqlBatchLogFormat", resourceCulture);
            }
        }
        
        internal static string StartListenEndPoint {
            get {
                return ResourceManager.GetString("StartListenEndPoint", resourceCulture);
            }
        }
    }
}
