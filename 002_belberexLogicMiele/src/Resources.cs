using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Resources;
using LogicModule.ObjectModel;
using LogicModule.ObjectModel.TypeConverter;
using System.Globalization;
using LogicModule.ObjectModel.Attributes;
using LogicModule.Nodes.Helpers;
using LogicModule.Nodes;
using Strings;

namespace belberex.Logic.Miele
{
    [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "18.0.0.0")]
    [DebuggerNonUserCode()]
    public class Resources
    {
        private static ResourceManager resourceManager;
    
        private static CultureInfo resourceCulture;
    
        internal Resources()
        {
        }
    
        /// <summary>
        /// Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public static ResourceManager ResourceManager
        {
            get
            {
                if ((resourceManager == null))
                {
                    ResourceManager b = new ResourceManager("belberex.Logic.Miele.Resources", typeof(Resources).Assembly);
                    resourceManager = b;
                }
                return resourceManager;
            }
        }
    
        /// <summary>
        /// Overrides the current thread's CurrentUICulture property for all
        /// resource lookups using this strongly typed resource class.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public static CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }
    
        public static string Active
        {
            get
            {
                return ResourceManager.GetString(StringTable.GetString262(), resourceCulture);
            }
        }
    
        public static string Any
        {
            get
            {
                return ResourceManager.GetString(StringTable.GetString103(), resourceCulture);
            }
        }
    
        public static string Available_Actions
        {
            get
            {
                return ResourceManager.GetString(StringTable.GetString288(), resourceCulture);
            }
        }
    
        public static string Available_Programs
        {
            get
            {
                return ResourceManager.GetString(StringTable.GetString303(), resourceCulture);
            }
        }
    
        public static string BatteryLevel
        {
            get
            {
                return ResourceManager.GetString(StringTable.GetString355(), resourceCulture);
            }
        }
    
        public static string Blue
        {
            get
            {
                return ResourceManager.GetString(StringTable.GetString340(), resourceCulture);
            }
        }
    
        public static string Clear
        {
            get
            {
                return ResourceManager.GetString(StringTable.GetString396(), resourceCulture);
            }
        }
    
        public static string ClientID
        {
            get
            {
                return ResourceManager.GetString(StringTable.GetString267(), resourceCulture);
            }
        }
    
        public static string ClientSecret
        {
            get
            {
                return ResourceManager.GetString(StringTable.GetString268(), resourceCulture);
            }
        }
    
        public static string Coffee_System
        {
            get
            {
                return ResourceManager.GetString(StringTable.GetString112(), resourceCulture);
            }
        }
    
        public static string Color
        {
            get
            {
                return ResourceManager.GetString(StringTable.GetString349(), resourceCulture);
            }
        }
    
        public static string Country
        {
            get
            {
                return ResourceManager.GetString(StringTable.GetString270(), resourceCulture);
            }
        }
    
        public static string Debug
        {
            get
            {
                return ResourceManager.GetString(StringTable.GetString265(), resourceCulture);
            }
        }
    
        public static string Device_Info
        {
            get
            {
                return ResourceManager.GetString(StringTable.GetString285(), resourceCulture);
            }
        }
    
        public static string DeviceErrorMessage
        {
            get
            {
                return ResourceManager.GetString(StringTable.GetString294(), resourceCulture);
            }
        }
    
        public static string DeviceErrorNumber
        {
            get
            {
                return ResourceManager.GetString(StringTable.GetString361(), resourceCulture);
            }
        }
    
        public static string DeviceID
        {
            get
            {
                return ResourceManager.GetString(StringTable.GetString272(), resourceCulture);
            }
        }
    
        public static string DeviceType
        {
            get
            {
                return ResourceManager.GetString(StringTable.GetString271(), resourceCulture);
            }
        }
    
        public static string Dialogoven
        {
            get
            {
                return ResourceManager.GetString(StringTable.GetString126(), resourceCulture);
            }
        }
    
        public static string Dish_Warmer
        {
            get
            {
                return ResourceManager.GetString(StringTable.GetString119(), resourceCulture);
            }
        }
    
        public static string Dishwasher
        {
            get
            {
                return ResourceManager.GetString(StringTable.GetString106(), resourceCulture);
            }
        }
    
        public static string DryingStepID
        {
            get
            {
                return ResourceManager.GetString(StringTable.GetString320(), resourceCulture);
            }
        }
    
        public static string DryingStepName
        {
            get
            {
                return ResourceManager.GetString(StringTable.GetString321(), resourceCulture);
            }
        }
    
        public static string EcoFeedback
        {
            get
            {
                return ResourceManager.GetString(StringTable.GetString316(), resourceCulture);
            }
        }
    
        public static string ElapsedTime
        {
            get
            {
                return ResourceManager.GetString(StringTable.GetString314(), resourceCulture);
            }
        }
    
        public static string Error
        {
            get
            {
                return ResourceManager.GetString(StringTable.GetString282(), resourceCulture);
            }
        }
    
        public static string Error_Text
        {
            get
            {
                return ResourceManager.GetString(StringTable.GetString283(), resourceCulture);
            }
        }
    
        public static string FillingLevels
        {
            get
            {
                return ResourceManager.GetString(StringTable.GetString295(), resourceCulture);
            }
        }
    
        public static string Freezer
        {
            get
            {
                return ResourceManager.GetString(StringTable.GetString115(), resourceCulture);
            }
        }
    
        public static string Fridge
        {
            get
            {
                return ResourceManager.GetString(StringTable.GetString114(), resourceCulture);
            }
        }
    
        public static string Fridge_Freezer
        {
            get
            {
                return ResourceManager.GetString(StringTable.GetString116(), resourceCulture);
            }
        }
    
        public static string Get_Actions
        {
            get
            {
                return ResourceManager.GetString(StringTable.GetString277(), resourceCulture);
            }
        }
    
        public static string Get_All_Devices
        {
            get
            {
                return ResourceManager.GetString(StringTable.GetString273(), resourceCulture);
            }
        }
    
        public static string Get_Device
        {
            get
            {
                return ResourceManager.GetString(StringTable.GetString274(), resourceCulture);
            }
        }
    
        public static string Get_Ident
        {
            get
            {
                return ResourceManager.GetString(StringTable.GetString275(), resourceCulture);
            }
        }
    
        public static string Get_Programs
        {
            get
            {
                return ResourceManager.GetString(StringTable.GetString318(), resourceCulture);
            }
        }
    
        public static string Get_State
        {
            get
            {
                return ResourceManager.GetString(StringTable.GetString276(), resourceCulture);
            }
        }
    
        public static string GetFailureDetails
        {
            get
            {
                return ResourceManager.GetString(StringTable.GetString280(), resourceCulture);
            }
        }
    
        public static string GetFillingLevels
        {
            get
            {
                return ResourceManager.GetString(StringTable.GetString281(), resourceCulture);
            }
        }
    
        public static string Green
        {
            get
            {
                return ResourceManager.GetString(StringTable.GetString344(), resourceCulture);
            }
        }
    
        public static string Hob_Highlight
        {
            get
            {
                return ResourceManager.GetString(StringTable.GetString109(), resourceCulture);
            }
        }
    
        public static string Hob_Induction
        {
            get
            {
                return ResourceManager.GetString(StringTable.GetString120(), resourceCulture);
            }
        }
    
        public static string Hob_Vapour_Extraction
        {
            get
            {
                return ResourceManager.GetString(StringTable.GetString128(), resourceCulture);
            }
        }
    
        public static string Hood
        {
            get
            {
                return ResourceManager.GetString(StringTable.GetString113(), resourceCulture);
            }
        }
    
        public static string Ident_Info
        {
            get
            {
                return ResourceManager.GetString(StringTable.GetString286(), resourceCulture);
            }
        }
    
        public static string Light
        {
            get
            {
                return ResourceManager.GetString(StringTable.GetString330(), resourceCulture);
            }
        }
    
        public static string Microwave
        {
            get
            {
                return ResourceManager.GetString(StringTable.GetString111(), resourceCulture);
            }
        }
    
        public static string Normal
        {
            get
            {
                return ResourceManager.GetString(StringTable.GetString249(), resourceCulture);
            }
        }
    
        public static string Orange
        {
            get
            {
                return ResourceManager.GetString(StringTable.GetString343(), resourceCulture);
            }
        }
    
        public static string Oven
        {
            get
            {
                return ResourceManager.GetString(StringTable.GetString107(), resourceCulture);
            }
        }
    
        public static string Oven_Microwave
        {
            get
            {
                return ResourceManager.GetString(StringTable.GetString108(), resourceCulture);
            }
        }
    
        public static string Password
        {
            get
            {
                return ResourceManager.GetString(StringTable.GetString269(), resourceCulture);
            }
        }
    
        public static string Pink
        {
            get
            {
                return ResourceManager.GetString(StringTable.GetString345(), resourceCulture);
            }
        }
    
        public static string PlateStep1
        {
            get
            {
                return ResourceManager.GetString(StringTable.GetString331(), resourceCulture);
            }
        }
    
        public static string PlateStep2
        {
            get
            {
                return ResourceManager.GetString(StringTable.GetString332(), resourceCulture);
            }
        }
    
        public static string PlateStep3
        {
            get
            {
                return ResourceManager.GetString(StringTable.GetString333(), resourceCulture);
            }
        }
    
        public static string PlateStep4
        {
            get
            {
                return ResourceManager.GetString(StringTable.GetString334(), resourceCulture);
            }
        }
    
        public static string PlateStep5
        {
            get
            {
                return ResourceManager.GetString(StringTable.GetString335(), resourceCulture);
            }
        }
    
        public static string PlateStep6
        {
            get
            {
                return ResourceManager.GetString(StringTable.GetString336(), resourceCulture);
            }
        }
    
        public static string Power
        {
            get
            {
                return ResourceManager.GetString(StringTable.GetString302(), resourceCulture);
            }
        }
    
        public static string ProgramID
        {
            get
            {
                return ResourceManager.GetString(StringTable.GetString304(), resourceCulture);
            }
        }
    
        public static string ProgramName
        {
            get
            {
                return ResourceManager.GetString(StringTable.GetString305(), resourceCulture);
            }
        }
    
        public static string ProgramPhaseID
        {
            get
            {
                return ResourceManager.GetString(StringTable.GetString308(), resourceCulture);
            }
        }
    
        public static string ProgramPhaseName
        {
            get
            {
                return ResourceManager.GetString(StringTable.GetString309(), resourceCulture);
            }
        }
    
        public static string ProgramTypeID
        {
            get
            {
                return ResourceManager.GetString(StringTable.GetString306(), resourceCulture);
            }
        }
    
        public static string ProgramTypeName
        {
            get
            {
                return ResourceManager.GetString(StringTable.GetString307(), resourceCulture);
            }
        }
    
        public static string Purple
        {
            get
            {
                return ResourceManager.GetString(StringTable.GetString346(), resourceCulture);
            }
        }
    
        public static string Red
        {
            get
            {
                return ResourceManager.GetString(StringTable.GetString341(), resourceCulture);
            }
        }
    
        public static string RemainingTime
        {
            get
            {
                return ResourceManager.GetString(StringTable.GetString310(), resourceCulture);
            }
        }
    
        public static string RemoteEnable
        {
            get
            {
                return ResourceManager.GetString(StringTable.GetString313(), resourceCulture);
            }
        }
    
        public static string Robot_Vacuum_Cleaner
        {
            get
            {
                return ResourceManager.GetString(StringTable.GetString117(), resourceCulture);
            }
        }
    
        public static string Sabbath
        {
            get
            {
                return ResourceManager.GetString(StringTable.GetString250(), resourceCulture);
            }
        }
    
        public static string Select_your_Country
        {
            get
            {
                return ResourceManager.GetString(StringTable.GetString129(), resourceCulture);
            }
        }
    
        public static string Set_Color
        {
            get
            {
                return ResourceManager.GetString(StringTable.GetString348(), resourceCulture);
            }
        }
    
        public static string Set_DeviceName
        {
            get
            {
                return ResourceManager.GetString(StringTable.GetString279(), resourceCulture);
            }
        }
    
        public static string Set_JSON_Actions
        {
            get
            {
                return ResourceManager.GetString(StringTable.GetString278(), resourceCulture);
            }
        }
    
        public static string Set_JSON_Programs
        {
            get
            {
                return ResourceManager.GetString(StringTable.GetString319(), resourceCulture);
            }
        }
    
        public static string Set_Light
        {
            get
            {
                return ResourceManager.GetString(StringTable.GetString322(), resourceCulture);
            }
        }
    
        public static string Set_Mode
        {
            get
            {
                return ResourceManager.GetString(StringTable.GetString354(), resourceCulture);
            }
        }
    
        public static string Set_Power
        {
            get
            {
                return ResourceManager.GetString(StringTable.GetString317(), resourceCulture);
            }
        }
    
        public static string Set_ProcessAction
        {
            get
            {
                return ResourceManager.GetString(StringTable.GetString296(), resourceCulture);
            }
        }
    
        public static string Set_ProgramID
        {
            get
            {
                return ResourceManager.GetString(StringTable.GetString358(), resourceCulture);
            }
        }
    
        public static string Set_StartTime
        {
            get
            {
                return ResourceManager.GetString(StringTable.GetString297(), resourceCulture);
            }
        }
    
        public static string Set_TargetTemperature1
        {
            get
            {
                return ResourceManager.GetString(StringTable.GetString351(), resourceCulture);
            }
        }
    
        public static string Set_TargetTemperature2
        {
            get
            {
                return ResourceManager.GetString(StringTable.GetString352(), resourceCulture);
            }
        }
    
        public static string Set_TargetTemperature3
        {
            get
            {
                return ResourceManager.GetString(StringTable.GetString353(), resourceCulture);
            }
        }
    
        public static string Set_VentilationStep
        {
            get
            {
                return ResourceManager.GetString(StringTable.GetString338(), resourceCulture);
            }
        }
    
        public static string SignalDoor
        {
            get
            {
                return ResourceManager.GetString(StringTable.GetString329(), resourceCulture);
            }
        }
    
        public static string SignalFailure
        {
            get
            {
                return ResourceManager.GetString(StringTable.GetString292(), resourceCulture);
            }
        }
    
        public static string SignalInfo
        {
            get
            {
                return ResourceManager.GetString(StringTable.GetString312(), resourceCulture);
            }
        }
    
        public static string SpinningSpeed
        {
            get
            {
                return ResourceManager.GetString(StringTable.GetString315(), resourceCulture);
            }
        }
    
        public static string StartTime
        {
            get
            {
                return ResourceManager.GetString(StringTable.GetString311(), resourceCulture);
            }
        }
    
        public static string State_Info
        {
            get
            {
                return ResourceManager.GetString(StringTable.GetString287(), resourceCulture);
            }
        }
    
        public static string StatusID
        {
            get
            {
                return ResourceManager.GetString(StringTable.GetString290(), resourceCulture);
            }
        }
    
        public static string StatusName
        {
            get
            {
                return ResourceManager.GetString(StringTable.GetString291(), resourceCulture);
            }
        }
    
        public static string Steam_Oven
        {
            get
            {
                return ResourceManager.GetString(StringTable.GetString110(), resourceCulture);
            }
        }
    
        public static string Steam_Oven_Combi
        {
            get
            {
                return ResourceManager.GetString(StringTable.GetString121(), resourceCulture);
            }
        }
    
        public static string Steam_Oven_Micro
        {
            get
            {
                return ResourceManager.GetString(StringTable.GetString125(), resourceCulture);
            }
        }
    
        public static string TargetTemperature1
        {
            get
            {
                return ResourceManager.GetString(StringTable.GetString323(), resourceCulture);
            }
        }
    
        public static string TargetTemperature2
        {
            get
            {
                return ResourceManager.GetString(StringTable.GetString324(), resourceCulture);
            }
        }
    
        public static string TargetTemperature3
        {
            get
            {
                return ResourceManager.GetString(StringTable.GetString325(), resourceCulture);
            }
        }
    
        public static string Temperature1
        {
            get
            {
                return ResourceManager.GetString(StringTable.GetString326(), resourceCulture);
            }
        }
    
        public static string Temperature2
        {
            get
            {
                return ResourceManager.GetString(StringTable.GetString327(), resourceCulture);
            }
        }
    
        public static string Temperature3
        {
            get
            {
                return ResourceManager.GetString(StringTable.GetString328(), resourceCulture);
            }
        }
    
        public static string Tumble_Dryer
        {
            get
            {
                return ResourceManager.GetString(StringTable.GetString105(), resourceCulture);
            }
        }
    
        public static string Turquoise
        {
            get
            {
                return ResourceManager.GetString(StringTable.GetString347(), resourceCulture);
            }
        }
    
        public static string Update_Available
        {
            get
            {
                return ResourceManager.GetString(StringTable.GetString284(), resourceCulture);
            }
        }
    
        public static string Update_Notification
        {
            get
            {
                return ResourceManager.GetString(StringTable.GetString263(), resourceCulture);
            }
        }
    
        public static string Username
        {
            get
            {
                return ResourceManager.GetString(StringTable.GetString57(), resourceCulture);
            }
        }
    
        public static string VentilationStep
        {
            get
            {
                return ResourceManager.GetString(StringTable.GetString350(), resourceCulture);
            }
        }
    
        public static string Washer_Dryer
        {
            get
            {
                return ResourceManager.GetString(StringTable.GetString118(), resourceCulture);
            }
        }
    
        public static string Washing_Machine
        {
            get
            {
                return ResourceManager.GetString(StringTable.GetString104(), resourceCulture);
            }
        }
    
        public static string White
        {
            get
            {
                return ResourceManager.GetString(StringTable.GetString339(), resourceCulture);
            }
        }
    
        public static string Wine_Cabinet_Freezer
        {
            get
            {
                return ResourceManager.GetString(StringTable.GetString127(), resourceCulture);
            }
        }
    
        public static string Wine_Cabinets
        {
            get
            {
                return ResourceManager.GetString(StringTable.GetString122(), resourceCulture);
            }
        }
    
        public static string Wine_Conditioning_Unit
        {
            get
            {
                return ResourceManager.GetString(StringTable.GetString123(), resourceCulture);
            }
        }
    
        public static string Wine_Storage_Conditioning_Unit
        {
            get
            {
                return ResourceManager.GetString(StringTable.GetString124(), resourceCulture);
            }
        }
    
        public static string Yellow
        {
            get
            {
                return ResourceManager.GetString(StringTable.GetString342(), resourceCulture);
            }
        }
    }
}
