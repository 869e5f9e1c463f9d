namespace Com.DrasaRen.GiantOneSet.Properties {
    /// <summary>
    ///   一个强类型的资源类，用于查找本地化的字符串等。
    /// </summary>
    // 此类是由 StronglyTypedResourceBuilder
    // 类通过类似于 ResGen 或 Visual Studio 的工具自动生成的。
    // 若要添加或移除成员，请编辑 .ResX 文件，然后重新运行 ResGen
    // (以 /str 作为命令选项)，或重新生成 VS 项目。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class ResourcesGiant204 {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal ResourcesGiant204() {
        }
        
        /// <summary>
        ///   返回此类使用的缓存的 ResourceManager 实例。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if ((resourceMan == null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Com.DrasaRen.GiantOneSet.Properties.ResourcesGiant204", typeof(ResourcesGiant204).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   使用此强类型资源类，为所有资源查找
        ///   当前线程的 CurrentUICulture 属性。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   查找类似 AD硬件故障 的本地化字符串。
        /// </summary>
        internal static string CHNLSTATUS_AD_HARDWARE_FAIL {
            get {
                return ResourceManager.GetString("CHNLSTATUS_AD_HARDWARE_FAIL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 AD输出超过范围 的本地化字符串。
        /// </summary>
        internal static string CHNLSTATUS_AD_OVERRANGE {
            get {
                return ResourceManager.GetString("CHNLSTATUS_AD_OVERRANGE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 数据未更新 的本地化字符串。
        /// </summary>
        internal static string CHNLSTATUS_WEIGH_DATAREADY_NO {
            get {
                return ResourceManager.GetString("CHNLSTATUS_WEIGH_DATAREADY_NO", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 数据更新 的本地化字符串。
        /// </summary>
        internal static string CHNLSTATUS_WEIGH_DATAREADY_OK {
            get {
                return ResourceManager.GetString("CHNLSTATUS_WEIGH_DATAREADY_OK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 毛值：负超载 的本地化字符串。
        /// </summary>
        internal static string CHNLSTATUS_WEIGH_NEGATIVE_OVERRANGE {
            get {
                return ResourceManager.GetString("CHNLSTATUS_WEIGH_NEGATIVE_OVERRANGE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 毛值 的本地化字符串。
        /// </summary>
        internal static string CHNLSTATUS_WEIGH_NET_GROSS_FLAG_GROSS {
            get {
                return ResourceManager.GetString("CHNLSTATUS_WEIGH_NET_GROSS_FLAG_GROSS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 净重 的本地化字符串。
        /// </summary>
        internal static string CHNLSTATUS_WEIGH_NET_GROSS_FLAG_NET {
            get {
                return ResourceManager.GetString("CHNLSTATUS_WEIGH_NET_GROSS_FLAG_NET", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 通道零点超量程 的本地化字符串。
        /// </summary>
        internal static string CHNLSTATUS_WEIGH_OUTOF_ZCR_RANGE {
            get {
                return ResourceManager.GetString("CHNLSTATUS_WEIGH_OUTOF_ZCR_RANGE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 通道零点偏移超量程 的本地化字符串。
        /// </summary>
        internal static string CHNLSTATUS_WEIGH_OUTOF_ZSE_RANGE {
            get {
                return ResourceManager.GetString("CHNLSTATUS_WEIGH_OUTOF_ZSE_RANGE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 毛值：正超载 的本地化字符串。
        /// </summary>
        internal static string CHNLSTATUS_WEIGH_POSITIVE_OVERRANGE {
            get {
                return ResourceManager.GetString("CHNLSTATUS_WEIGH_POSITIVE_OVERRANGE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 动态 的本地化字符串。
        /// </summary>
        internal static string CHNLSTATUS_WEIGH_STABLE_MOTION {
            get {
                return ResourceManager.GetString("CHNLSTATUS_WEIGH_STABLE_MOTION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 静态 的本地化字符串。
        /// </summary>
        internal static string CHNLSTATUS_WEIGH_STABLE_STABLE {
            get {
                return ResourceManager.GetString("CHNLSTATUS_WEIGH_STABLE_STABLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 通道零点跟踪超量程 的本地化字符串。
        /// </summary>
        internal static string CHNLSTATUS_WEIGH_ZCR_TAR_TAS_FAIL {
            get {
                return ResourceManager.GetString("CHNLSTATUS_WEIGH_ZCR_TAR_TAS_FAIL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 ADI获取失败 的本地化字符串。
        /// </summary>
        internal static string INFO_GET_WEIGHT_ADI_FAIL {
            get {
                return ResourceManager.GetString("INFO_GET_WEIGHT_ADI_FAIL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 ADI获取成功 的本地化字符串。
        /// </summary>
        internal static string INFO_GET_WEIGHT_ADI_OK {
            get {
                return ResourceManager.GetString("INFO_GET_WEIGHT_ADI_OK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 通道零点跟踪超量程 的本地化字符串。
        /// </summary>
        internal static string INFO_GET_WEIGHT_CALIBMOD_FAIL {
            get {
                return ResourceManager.GetString("INFO_GET_WEIGHT_CALIBMOD_FAIL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 CalibMod获取成功 的本地化字符串。
        /// </summary>
        internal static string INFO_GET_WEIGHT_CALIBMOD_OK {
            get {
                return ResourceManager.GetString("INFO_GET_WEIGHT_CALIBMOD_OK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 CWT获取失败 的本地化字符串。
        /// </summary>
        internal static string INFO_GET_WEIGHT_CWT_FAIL {
            get {
                return ResourceManager.GetString("INFO_GET_WEIGHT_CWT_FAIL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 CWT获取成功 的本地化字符串。
        /// </summary>
        internal static string INFO_GET_WEIGHT_CWT_OK {
            get {
                return ResourceManager.GetString("INFO_GET_WEIGHT_CWT_OK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 DCM获取失败 的本地化字符串。
        /// </summary>
        internal static string INFO_GET_WEIGHT_DCM_FAIL {
            get {
                return ResourceManager.GetString("INFO_GET_WEIGHT_DCM_FAIL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 DCM获取成功 的本地化字符串。
        /// </summary>
        internal static string INFO_GET_WEIGHT_DCM_OK {
            get {
                return ResourceManager.GetString("INFO_GET_WEIGHT_DCM_OK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 DiagStatus获取失败 的本地化字符串。
        /// </summary>
        internal static string INFO_GET_WEIGHT_DIAG_FAIL {
            get {
                return ResourceManager.GetString("INFO_GET_WEIGHT_DIAG_FAIL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 DIAG获取成功 的本地化字符串。
        /// </summary>
        internal static string INFO_GET_WEIGHT_DIAG_OK {
            get {
                return ResourceManager.GetString("INFO_GET_WEIGHT_DIAG_OK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 DIV获取失败 的本地化字符串。
        /// </summary>
        internal static string INFO_GET_WEIGHT_DIV_FAIL {
            get {
                return ResourceManager.GetString("INFO_GET_WEIGHT_DIV_FAIL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 DIV获取成功 的本地化字符串。
        /// </summary>
        internal static string INFO_GET_WEIGHT_DIV_OK {
            get {
                return ResourceManager.GetString("INFO_GET_WEIGHT_DIV_OK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 FMD获取失败 的本地化字符串。
        /// </summary>
        internal static string INFO_GET_WEIGHT_FMD_FAIL {
            get {
                return ResourceManager.GetString("INFO_GET_WEIGHT_FMD_FAIL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 FMD获取成功 的本地化字符串。
        /// </summary>
        internal static string INFO_GET_WEIGHT_FMD_OK {
            get {
                return ResourceManager.GetString("INFO_GET_WEIGHT_FMD_OK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 FTR1获取失败 的本地化字符串。
        /// </summary>
        internal static string INFO_GET_WEIGHT_FTR1_FAIL {
            get {
                return ResourceManager.GetString("INFO_GET_WEIGHT_FTR1_FAIL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 FTR1获取成功 的本地化字符串。
        /// </summary>
        internal static string INFO_GET_WEIGHT_FTR1_OK {
            get {
                return ResourceManager.GetString("INFO_GET_WEIGHT_FTR1_OK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 FTR2获取失败 的本地化字符串。
        /// </summary>
        internal static string INFO_GET_WEIGHT_FTR2_FAIL {
            get {
                return ResourceManager.GetString("INFO_GET_WEIGHT_FTR2_FAIL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 FTR2获取成功 的本地化字符串。
        /// </summary>
        internal static string INFO_GET_WEIGHT_FTR2_OK {
            get {
                return ResourceManager.GetString("INFO_GET_WEIGHT_FTR2_OK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 FUS获取失败 的本地化字符串。
        /// </summary>
        internal static string INFO_GET_WEIGHT_FUS_FAIL {
            get {
                return ResourceManager.GetString("INFO_GET_WEIGHT_FUS_FAIL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 FUS获取成功 的本地化字符串。
        /// </summary>
        internal static string INFO_GET_WEIGHT_FUS_OK {
            get {
                return ResourceManager.GetString("INFO_GET_WEIGHT_FUS_OK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 FUSDIGI获取失败 的本地化字符串。
        /// </summary>
        internal static string INFO_GET_WEIGHT_FUSDIGI_FAIL {
            get {
                return ResourceManager.GetString("INFO_GET_WEIGHT_FUSDIGI_FAIL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 FUSDIGI获取成功 的本地化字符串。
        /// </summary>
        internal static string INFO_GET_WEIGHT_FUSDIGI_OK {
            get {
                return ResourceManager.GetString("INFO_GET_WEIGHT_FUSDIGI_OK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 GAIN获取失败 的本地化字符串。
        /// </summary>
        internal static string INFO_GET_WEIGHT_GAIN_FAIL {
            get {
                return ResourceManager.GetString("INFO_GET_WEIGHT_GAIN_FAIL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 GAIN获取成功 的本地化字符串。
        /// </summary>
        internal static string INFO_GET_WEIGHT_GAIN_OK {
            get {
                return ResourceManager.GetString("INFO_GET_WEIGHT_GAIN_OK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 ICR获取失败 的本地化字符串。
        /// </summary>
        internal static string INFO_GET_WEIGHT_ICR_FAIL {
            get {
                return ResourceManager.GetString("INFO_GET_WEIGHT_ICR_FAIL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 ICR获取成功 的本地化字符串。
        /// </summary>
        internal static string INFO_GET_WEIGHT_ICR_OK {
            get {
                return ResourceManager.GetString("INFO_GET_WEIGHT_ICR_OK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 LDW获取失败 的本地化字符串。
        /// </summary>
        internal static string INFO_GET_WEIGHT_LDW_FAIL {
            get {
                return ResourceManager.GetString("INFO_GET_WEIGHT_LDW_FAIL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 LDW获取成功 的本地化字符串。
        /// </summary>
        internal static string INFO_GET_WEIGHT_LDW_OK {
            get {
                return ResourceManager.GetString("INFO_GET_WEIGHT_LDW_OK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 LWT获取失败 的本地化字符串。
        /// </summary>
        internal static string INFO_GET_WEIGHT_LWT_FAIL {
            get {
                return ResourceManager.GetString("INFO_GET_WEIGHT_LWT_FAIL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 LWT获取成功 的本地化字符串。
        /// </summary>
        internal static string INFO_GET_WEIGHT_LWT_OK {
            get {
                return ResourceManager.GetString("INFO_GET_WEIGHT_LWT_OK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 NOV获取失败 的本地化字符串。
        /// </summary>
        internal static string INFO_GET_WEIGHT_NOV_FAIL {
            get {
                return ResourceManager.GetString("INFO_GET_WEIGHT_NOV_FAIL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 NOV获取成功 的本地化字符串。
        /// </summary>
        internal static string INFO_GET_WEIGHT_NOV_OK {
            get {
                return ResourceManager.GetString("INFO_GET_WEIGHT_NOV_OK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 RAT获取失败 的本地化字符串。
        /// </summary>
        internal static string INFO_GET_WEIGHT_RAT_FAIL {
            get {
                return ResourceManager.GetString("INFO_GET_WEIGHT_RAT_FAIL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 RAT获取成功 的本地化字符串。
        /// </summary>
        internal static string INFO_GET_WEIGHT_RAT_OK {
            get {
                return ResourceManager.GetString("INFO_GET_WEIGHT_RAT_OK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 SENDIGI获取失败 的本地化字符串。
        /// </summary>
        internal static string INFO_GET_WEIGHT_SENDIGI_FAIL {
            get {
                return ResourceManager.GetString("INFO_GET_WEIGHT_SENDIGI_FAIL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 SENDIGI获取成功 的本地化字符串。
        /// </summary>
        internal static string INFO_GET_WEIGHT_SENDIGI_OK {
            get {
                return ResourceManager.GetString("INFO_GET_WEIGHT_SENDIGI_OK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 SFA获取失败 的本地化字符串。
        /// </summary>
        internal static string INFO_GET_WEIGHT_SFA_FAIL {
            get {
                return ResourceManager.GetString("INFO_GET_WEIGHT_SFA_FAIL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 SFA获取成功 的本地化字符串。
        /// </summary>
        internal static string INFO_GET_WEIGHT_SFA_OK {
            get {
                return ResourceManager.GetString("INFO_GET_WEIGHT_SFA_OK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 SYSSTATUS获取失败 的本地化字符串。
        /// </summary>
        internal static string INFO_GET_WEIGHT_SYSSTATUS_FAIL {
            get {
                return ResourceManager.GetString("INFO_GET_WEIGHT_SYSSTATUS_FAIL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 SYSSTATUS获取成功 的本地化字符串。
        /// </summary>
        internal static string INFO_GET_WEIGHT_SYSSTATUS_OK {
            get {
                return ResourceManager.GetString("INFO_GET_WEIGHT_SYSSTATUS_OK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 SZA获取失败 的本地化字符串。
        /// </summary>
        internal static string INFO_GET_WEIGHT_SZA_FAIL {
            get {
                return ResourceManager.GetString("INFO_GET_WEIGHT_SZA_FAIL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 SZA获取成功 的本地化字符串。
        /// </summary>
        internal static string INFO_GET_WEIGHT_SZA_OK {
            get {
                return ResourceManager.GetString("INFO_GET_WEIGHT_SZA_OK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 TAS获取失败 的本地化字符串。
        /// </summary>
        internal static string INFO_GET_WEIGHT_TAS_FAIL {
            get {
                return ResourceManager.GetString("INFO_GET_WEIGHT_TAS_FAIL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 TAS获取成功 的本地化字符串。
        /// </summary>
        internal static string INFO_GET_WEIGHT_TAS_OK {
            get {
                return ResourceManager.GetString("INFO_GET_WEIGHT_TAS_OK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 TAV获取失败 的本地化字符串。
        /// </summary>
        internal static string INFO_GET_WEIGHT_TAV_FAIL {
            get {
                return ResourceManager.GetString("INFO_GET_WEIGHT_TAV_FAIL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 TAV获取成功 的本地化字符串。
        /// </summary>
        internal static string INFO_GET_WEIGHT_TAV_OK {
            get {
                return ResourceManager.GetString("INFO_GET_WEIGHT_TAV_OK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 UBS获取失败 的本地化字符串。
        /// </summary>
        internal static string INFO_GET_WEIGHT_UBS_FAIL {
            get {
                return ResourceManager.GetString("INFO_GET_WEIGHT_UBS_FAIL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 UBS获取成功 的本地化字符串。
        /// </summary>
        internal static string INFO_GET_WEIGHT_UBS_OK {
            get {
                return ResourceManager.GetString("INFO_GET_WEIGHT_UBS_OK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 VSR获取失败 的本地化字符串。
        /// </summary>
        internal static string INFO_GET_WEIGHT_VSR_FAIL {
            get {
                return ResourceManager.GetString("INFO_GET_WEIGHT_VSR_FAIL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 VSR获取成功 的本地化字符串。
        /// </summary>
        internal static string INFO_GET_WEIGHT_VSR_OK {
            get {
                return ResourceManager.GetString("INFO_GET_WEIGHT_VSR_OK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 VST获取失败 的本地化字符串。
        /// </summary>
        internal static string INFO_GET_WEIGHT_VST_FAIL {
            get {
                return ResourceManager.GetString("INFO_GET_WEIGHT_VST_FAIL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 VST获取成功 的本地化字符串。
        /// </summary>
        internal static string INFO_GET_WEIGHT_VST_OK {
            get {
                return ResourceManager.GetString("INFO_GET_WEIGHT_VST_OK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 ZCR获取失败 的本地化字符串。
        /// </summary>
        internal static string INFO_GET_WEIGHT_ZCR_FAIL {
            get {
                return ResourceManager.GetString("INFO_GET_WEIGHT_ZCR_FAIL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 ZCR获取成功 的本地化字符串。
        /// </summary>
        internal static string INFO_GET_WEIGHT_ZCR_OK {
            get {
                return ResourceManager.GetString("INFO_GET_WEIGHT_ZCR_OK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 ZSE获取失败 的本地化字符串。
        /// </summary>
        internal static string INFO_GET_WEIGHT_ZSE_FAIL {
            get {
                return ResourceManager.GetString("INFO_GET_WEIGHT_ZSE_FAIL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 ZSE获取成功 的本地化字符串。
        /// </summary>
        internal static string INFO_GET_WEIGHT_ZSE_OK {
            get {
                return ResourceManager.GetString("INFO_GET_WEIGHT_ZSE_OK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 ZTR获取失败 的本地化字符串。
        /// </summary>
        internal static string INFO_GET_WEIGHT_ZTR_FAIL {
            get {
                return ResourceManager.GetString("INFO_GET_WEIGHT_ZTR_FAIL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 ZTR获取成功 的本地化字符串。
        /// </summary>
        internal static string INFO_GET_WEIGHT_ZTR_OK {
            get {
                return ResourceManager.GetString("INFO_GET_WEIGHT_ZTR_OK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 ZTS获取失败 的本地化字符串。
        /// </summary>
        internal static string INFO_GET_WEIGHT_ZTS_FAIL {
            get {
                return ResourceManager.GetString("INFO_GET_WEIGHT_ZTS_FAIL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 ZTS获取成功 的本地化字符串。
        /// </summary>
        internal static string INFO_GET_WEIGHT_ZTS_OK {
            get {
                return ResourceManager.GetString("INFO_GET_WEIGHT_ZTS_OK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 ADI设置失败 的本地化字符串。
        /// </summary>
        internal static string INFO_SET_WEIGHT_ADI_FAIL {
            get {
                return ResourceManager.GetString("INFO_SET_WEIGHT_ADI_FAIL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 ADI设置成功 的本地化字符串。
        /// </summary>
        internal static string INFO_SET_WEIGHT_ADI_OK {
            get {
                return ResourceManager.GetString("INFO_SET_WEIGHT_ADI_OK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 CalibMOD设置失败 的本地化字符串。
        /// </summary>
        internal static string INFO_SET_WEIGHT_CALIBMOD_FAIL {
            get {
                return ResourceManager.GetString("INFO_SET_WEIGHT_CALIBMOD_FAIL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 CalibMOD设置成功 的本地化字符串。
        /// </summary>
        internal static string INFO_SET_WEIGHT_CALIBMOD_OK {
            get {
                return ResourceManager.GetString("INFO_SET_WEIGHT_CALIBMOD_OK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 CWT设置失败 的本地化字符串。
        /// </summary>
        internal static string INFO_SET_WEIGHT_CWT_FAIL {
            get {
                return ResourceManager.GetString("INFO_SET_WEIGHT_CWT_FAIL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 CWT设置成功 的本地化字符串。
        /// </summary>
        internal static string INFO_SET_WEIGHT_CWT_OK {
            get {
                return ResourceManager.GetString("INFO_SET_WEIGHT_CWT_OK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 DCM设置失败 的本地化字符串。
        /// </summary>
        internal static string INFO_SET_WEIGHT_DCM_FAIL {
            get {
                return ResourceManager.GetString("INFO_SET_WEIGHT_DCM_FAIL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 DCM设置成功 的本地化字符串。
        /// </summary>
        internal static string INFO_SET_WEIGHT_DCM_OK {
            get {
                return ResourceManager.GetString("INFO_SET_WEIGHT_DCM_OK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 DIV设置失败 的本地化字符串。
        /// </summary>
        internal static string INFO_SET_WEIGHT_DIV_FAIL {
            get {
                return ResourceManager.GetString("INFO_SET_WEIGHT_DIV_FAIL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 DIV设置成功 的本地化字符串。
        /// </summary>
        internal static string INFO_SET_WEIGHT_DIV_OK {
            get {
                return ResourceManager.GetString("INFO_SET_WEIGHT_DIV_OK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 FMD设置失败 的本地化字符串。
        /// </summary>
        internal static string INFO_SET_WEIGHT_FMD_FAIL {
            get {
                return ResourceManager.GetString("INFO_SET_WEIGHT_FMD_FAIL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 FMD设置成功 的本地化字符串。
        /// </summary>
        internal static string INFO_SET_WEIGHT_FMD_OK {
            get {
                return ResourceManager.GetString("INFO_SET_WEIGHT_FMD_OK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 FTR1超过最大返回 的本地化字符串。
        /// </summary>
        internal static string INFO_SET_WEIGHT_FTR1_FAIL {
            get {
                return ResourceManager.GetString("INFO_SET_WEIGHT_FTR1_FAIL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 FTR1设置成功 的本地化字符串。
        /// </summary>
        internal static string INFO_SET_WEIGHT_FTR1_OK {
            get {
                return ResourceManager.GetString("INFO_SET_WEIGHT_FTR1_OK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 FTR2超过最大返回 的本地化字符串。
        /// </summary>
        internal static string INFO_SET_WEIGHT_FTR2_FAIL {
            get {
                return ResourceManager.GetString("INFO_SET_WEIGHT_FTR2_FAIL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 FTR2设置成功 的本地化字符串。
        /// </summary>
        internal static string INFO_SET_WEIGHT_FTR2_OK {
            get {
                return ResourceManager.GetString("INFO_SET_WEIGHT_FTR2_OK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 FUS设置失败 的本地化字符串。
        /// </summary>
        internal static string INFO_SET_WEIGHT_FUS_FAIL {
            get {
                return ResourceManager.GetString("INFO_SET_WEIGHT_FUS_FAIL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 FUS设置成功 的本地化字符串。
        /// </summary>
        internal static string INFO_SET_WEIGHT_FUS_OK {
            get {
                return ResourceManager.GetString("INFO_SET_WEIGHT_FUS_OK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 FUSDIGI设置失败 的本地化字符串。
        /// </summary>
        internal static string INFO_SET_WEIGHT_FUSDIGI_FAIL {
            get {
                return ResourceManager.GetString("INFO_SET_WEIGHT_FUSDIGI_FAIL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 FUSDIGI设置成功 的本地化字符串。
        /// </summary>
        internal static string INFO_SET_WEIGHT_FUSDIGI_OK {
            get {
                return ResourceManager.GetString("INFO_SET_WEIGHT_FUSDIGI_OK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 GAIN设置失败 的本地化字符串。
        /// </summary>
        internal static string INFO_SET_WEIGHT_GAIN_FAIL {
            get {
                return ResourceManager.GetString("INFO_SET_WEIGHT_GAIN_FAIL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 GAIN设置成功 的本地化字符串。
        /// </summary>
        internal static string INFO_SET_WEIGHT_GAIN_OK {
            get {
                return ResourceManager.GetString("INFO_SET_WEIGHT_GAIN_OK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 ICR设置失败 的本地化字符串。
        /// </summary>
        internal static string INFO_SET_WEIGHT_ICR_FAIL {
            get {
                return ResourceManager.GetString("INFO_SET_WEIGHT_ICR_FAIL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 ICR设置成功 的本地化字符串。
        /// </summary>
        internal static string INFO_SET_WEIGHT_ICR_OK {
            get {
                return ResourceManager.GetString("INFO_SET_WEIGHT_ICR_OK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 LDW设置失败 的本地化字符串。
        /// </summary>
        internal static string INFO_SET_WEIGHT_LDW_FAIL {
            get {
                return ResourceManager.GetString("INFO_SET_WEIGHT_LDW_FAIL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 LDW设置成功 的本地化字符串。
        /// </summary>
        internal static string INFO_SET_WEIGHT_LDW_OK {
            get {
                return ResourceManager.GetString("INFO_SET_WEIGHT_LDW_OK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 LWT设置失败 的本地化字符串。
        /// </summary>
        internal static string INFO_SET_WEIGHT_LWT_FAIL {
            get {
                return ResourceManager.GetString("INFO_SET_WEIGHT_LWT_FAIL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 LWT设置成功 的本地化字符串。
        /// </summary>
        internal static string INFO_SET_WEIGHT_LWT_OK {
            get {
                return ResourceManager.GetString("INFO_SET_WEIGHT_LWT_OK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 NOV设置失败 的本地化字符串。
        /// </summary>
        internal static string INFO_SET_WEIGHT_NOV_FAIL {
            get {
                return ResourceManager.GetString("INFO_SET_WEIGHT_NOV_FAIL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 NOV获取成功 的本地化字符串。
        /// </summary>
        internal static string INFO_SET_WEIGHT_NOV_OK {
            get {
                return ResourceManager.GetString("INFO_SET_WEIGHT_NOV_OK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 RAT设置失败 的本地化字符串。
        /// </summary>
        internal static string INFO_SET_WEIGHT_RAT_FAIL {
            get {
                return ResourceManager.GetString("INFO_SET_WEIGHT_RAT_FAIL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 RAT设置成功 的本地化字符串。
        /// </summary>
        internal static string INFO_SET_WEIGHT_RAT_OK {
            get {
                return ResourceManager.GetString("INFO_SET_WEIGHT_RAT_OK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 RESETSTATUSINFO设置失败 的本地化字符串。
        /// </summary>
        internal static string INFO_SET_WEIGHT_RESET_FAIL {
            get {
                return ResourceManager.GetString("INFO_SET_WEIGHT_RESET_FAIL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 RESETSTATUSINFO设置成功 的本地化字符串。
        /// </summary>
        internal static string INFO_SET_WEIGHT_RESET_OK {
            get {
                return ResourceManager.GetString("INFO_SET_WEIGHT_RESET_OK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 SENDIGI设置失败 的本地化字符串。
        /// </summary>
        internal static string INFO_SET_WEIGHT_SENDIGI_FAIL {
            get {
                return ResourceManager.GetString("INFO_SET_WEIGHT_SENDIGI_FAIL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 SENDIGI设置成功 的本地化字符串。
        /// </summary>
        internal static string INFO_SET_WEIGHT_SENDIGI_OK {
            get {
                return ResourceManager.GetString("INFO_SET_WEIGHT_SENDIGI_OK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 SFA设置失败 的本地化字符串。
        /// </summary>
        internal static string INFO_SET_WEIGHT_SFA_FAIL {
            get {
                return ResourceManager.GetString("INFO_SET_WEIGHT_SFA_FAIL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 SFA设置成功 的本地化字符串。
        /// </summary>
        internal static string INFO_SET_WEIGHT_SFA_OK {
            get {
                return ResourceManager.GetString("INFO_SET_WEIGHT_SFA_OK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 SZA设置失败 的本地化字符串。
        /// </summary>
        internal static string INFO_SET_WEIGHT_SZA_FAIL {
            get {
                return ResourceManager.GetString("INFO_SET_WEIGHT_SZA_FAIL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 SZA设置成功 的本地化字符串。
        /// </summary>
        internal static string INFO_SET_WEIGHT_SZA_OK {
            get {
                return ResourceManager.GetString("INFO_SET_WEIGHT_SZA_OK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 TAS设置失败 的本地化字符串。
        /// </summary>
        internal static string INFO_SET_WEIGHT_TAS_FAIL {
            get {
                return ResourceManager.GetString("INFO_SET_WEIGHT_TAS_FAIL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 TAS设置成功 的本地化字符串。
        /// </summary>
        internal static string INFO_SET_WEIGHT_TAS_OK {
            get {
                return ResourceManager.GetString("INFO_SET_WEIGHT_TAS_OK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 TAV设置失败 的本地化字符串。
        /// </summary>
        internal static string INFO_SET_WEIGHT_TAV_FAIL {
            get {
                return ResourceManager.GetString("INFO_SET_WEIGHT_TAV_FAIL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 TAV设置成功 的本地化字符串。
        /// </summary>
        internal static string INFO_SET_WEIGHT_TAV_OK {
            get {
                return ResourceManager.GetString("INFO_SET_WEIGHT_TAV_OK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 TDD设置失败 的本地化字符串。
        /// </summary>
        internal static string INFO_SET_WEIGHT_TDD_FAIL {
            get {
                return ResourceManager.GetString("INFO_SET_WEIGHT_TDD_FAIL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 TDD设置成功 的本地化字符串。
        /// </summary>
        internal static string INFO_SET_WEIGHT_TDD_OK {
            get {
                return ResourceManager.GetString("INFO_SET_WEIGHT_TDD_OK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 UBS设置失败 的本地化字符串。
        /// </summary>
        internal static string INFO_SET_WEIGHT_UBS_FAIL {
            get {
                return ResourceManager.GetString("INFO_SET_WEIGHT_UBS_FAIL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 UBS设置成功 的本地化字符串。
        /// </summary>
        internal static string INFO_SET_WEIGHT_UBS_OK {
            get {
                return ResourceManager.GetString("INFO_SET_WEIGHT_UBS_OK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 UNTARTAR设置失败 的本地化字符串。
        /// </summary>
        internal static string INFO_SET_WEIGHT_UNTARTAR_FAIL {
            get {
                return ResourceManager.GetString("INFO_SET_WEIGHT_UNTARTAR_FAIL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 UNTARTAR设置成功 的本地化字符串。
        /// </summary>
        internal static string INFO_SET_WEIGHT_UNTARTAR_OK {
            get {
                return ResourceManager.GetString("INFO_SET_WEIGHT_UNTARTAR_OK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 VSR设置失败 的本地化字符串。
        /// </summary>
        internal static string INFO_SET_WEIGHT_VSR_FAIL {
            get {
                return ResourceManager.GetString("INFO_SET_WEIGHT_VSR_FAIL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 VSR设置成功 的本地化字符串。
        /// </summary>
        internal static string INFO_SET_WEIGHT_VSR_OK {
            get {
                return ResourceManager.GetString("INFO_SET_WEIGHT_VSR_OK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 VST设置失败 的本地化字符串。
        /// </summary>
        internal static string INFO_SET_WEIGHT_VST_FAIL {
            get {
                return ResourceManager.GetString("INFO_SET_WEIGHT_VST_FAIL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 VST设置成功 的本地化字符串。
        /// </summary>
        internal static string INFO_SET_WEIGHT_VST_OK {
            get {
                return ResourceManager.GetString("INFO_SET_WEIGHT_VST_OK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 ZCR设置失败 的本地化字符串。
        /// </summary>
        internal static string INFO_SET_WEIGHT_ZCR_FAIL {
            get {
                return ResourceManager.GetString("INFO_SET_WEIGHT_ZCR_FAIL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 ZCR设置成功 的本地化字符串。
        /// </summary>
        internal static string INFO_SET_WEIGHT_ZCR_OK {
            get {
                return ResourceManager.GetString("INFO_SET_WEIGHT_ZCR_OK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 ZSE设置失败 的本地化字符串。
        /// </summary>
        internal static string INFO_SET_WEIGHT_ZSE_FAIL {
            get {
                return ResourceManager.GetString("INFO_SET_WEIGHT_ZSE_FAIL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 ZSE设置成功 的本地化字符串。
        /// </summary>
        internal static string INFO_SET_WEIGHT_ZSE_OK {
            get {
                return ResourceManager.GetString("INFO_SET_WEIGHT_ZSE_OK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 ZTR超过最大返回 的本地化字符串。
        /// </summary>
        internal static string INFO_SET_WEIGHT_ZTR_FAIL {
            get {
                return ResourceManager.GetString("INFO_SET_WEIGHT_ZTR_FAIL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 ZTR设置成功 的本地化字符串。
        /// </summary>
        internal static string INFO_SET_WEIGHT_ZTR_OK {
            get {
                return ResourceManager.GetString("INFO_SET_WEIGHT_ZTR_OK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 ZTS设置失败 的本地化字符串。
        /// </summary>
        internal static string INFO_SET_WEIGHT_ZTS_FAIL {
            get {
                return ResourceManager.GetString("INFO_SET_WEIGHT_ZTS_FAIL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 ZTS设置成功 的本地化字符串。
        /// </summary>
        internal static string INFO_SET_WEIGHT_ZTS_OK {
            get {
                return ResourceManager.GetString("INFO_SET_WEIGHT_ZTS_OK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 数据稳定 的本地化字符串。
        /// </summary>
        internal static string INFO_WEIGHVALUE_STABLE {
            get {
                return ResourceManager.GetString("INFO_WEIGHVALUE_STABLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   查找类似 数据未稳定 的本地化字符串。
        /// </summary>
        internal static string INFO_WEIGHVALUE_UNSTABLE {
            get {
                return ResourceManager.GetString("INFO_WEIGHVALUE_UNSTABLE", resourceCulture);
            }
        }
    }
}
