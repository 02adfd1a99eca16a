namespace SVX_Gadget.Properties
{
    /// <summary>
    ///   Класс ресурса со строгой типизацией для поиска локализованных строк и пр.
    /// </summary>
    /// <remarks>Класс создан автоматически с помощью такого средства, как ResGen
    /// или Visual Studio.
    /// Для добавления или удаления члена отредактируйте VS .ResX-файл, а затем перезапустите ResGen
    /// с параметром /str или перестройте свой VS-проект.</remarks>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal Resources()
        {
        }
        
        /// <summary>
        ///   Возвращает кэшированный экземпляр ResourceManager, использованный этим классом.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if ((resourceMan == null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("SVX_Gadget.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Перегружает свойство CurrentUICulture текущего потока для всех
        ///   обращений к ресурсу с помощью этого класса ресурса со строгой типизацией.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture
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
        
        public static string tb_asap
        {
            get
            {
                return ResourceManager.GetString("tb_asap", resourceCulture);
            }
        }
        
        public static string tb_atf_temp
        {
            get
            {
                return ResourceManager.GetString("tb_atf_temp", resourceCulture);
            }
        }
        
        public static string tb_battery
        {
            get
            {
                return ResourceManager.GetString("tb_battery", resourceCulture);
            }
        }
        
        public static string tb_bg_color
        {
            get
            {
                return ResourceManager.GetString("tb_bg_color", resourceCulture);
            }
        }
        
        public static string tb_cancel
        {
            get
            {
                return ResourceManager.GetString("tb_cancel", resourceCulture);
            }
        }
        
        public static string tb_ext_meter1
        {
            get
            {
                return ResourceManager.GetString("tb_ext_meter1", resourceCulture);
            }
        }
        
        public static string tb_ext_meter2
        {
            get
            {
                return ResourceManager.GetString("tb_ext_meter2", resourceCulture);
            }
        }
        
        public static string tb_ext_meter3
        {
            get
            {
                return ResourceManager.GetString("tb_ext_meter3", resourceCulture);
            }
        }
        
        public static string tb_ext_meter4
        {
            get
            {
                return ResourceManager.GetString("tb_ext_meter4", resourceCulture);
            }
        }
        
        public static string tb_ext_meter5
        {
            get
            {
                return ResourceManager.GetString("tb_ext_meter5", resourceCulture);
            }
        }
        
        public static string tb_ext_meter6
        {
            get
            {
                return ResourceManager.GetString("tb_ext_meter6", resourceCulture);
            }
        }
        
        public static string tb_fuel
        {
            get
            {
                return ResourceManager.GetString("tb_fuel", resourceCulture);
            }
        }
        
        public static string tb_gear_postion
        {
            get
            {
                return ResourceManager.GetString("tb_gear_postion", resourceCulture);
            }
        }
        
        public static string tb_illumination
        {
            get
            {
                return ResourceManager.GetString("tb_illumination", resourceCulture);
            }
        }
        
        public static string tb_injector
        {
            get
            {
                return ResourceManager.GetString("tb_injector", resourceCulture);
            }
        }
        
        public static string tb_mid
        {
            get
            {
                return ResourceManager.GetString("tb_mid", resourceCulture);
            }
        }
        
        public static string tb_o2sensor
        {
            get
            {
                return ResourceManager.GetString("tb_o2sensor", resourceCulture);
            }
        }
        
        public static string tb_select_lever
        {
            get
            {
                return ResourceManager.GetString("tb_select_lever", resourceCulture);
            }
        }
        
        public static string tb_set
        {
            get
            {
                return ResourceManager.GetString("tb_set", resourceCulture);
            }
        }
        
        public static string tb_show_gear_position
        {
            get
            {
                return ResourceManager.GetString("tb_show_gear_position", resourceCulture);
            }
        }
        
        public static string tb_show_multi_information
        {
            get
            {
                return ResourceManager.GetString("tb_show_multi_information", resourceCulture);
            }
        }
        
        public static string tb_slow
        {
            get
            {
                return ResourceManager.GetString("tb_slow", resourceCulture);
            }
        }
        
        public static string tb_solid_color
        {
            get
            {
                return ResourceManager.GetString("tb_solid_color", resourceCulture);
            }
        }
        
        public static string tb_speed
        {
            get
            {
                return ResourceManager.GetString("tb_speed", resourceCulture);
            }
        }
        
        public static string tb_startup_animation
        {
            get
            {
                return ResourceManager.GetString("tb_startup_animation", resourceCulture);
            }
        }
        
        public static string tb_tacho
        {
            get
            {
                return ResourceManager.GetString("tb_tacho", resourceCulture);
            }
        }
        
        public static string tb_throttle
        {
            get
            {
                return ResourceManager.GetString("tb_throttle", resourceCulture);
            }
        }
        
        public static string tb_water_temp
        {
            get
            {
                return ResourceManager.GetString("tb_water_temp", resourceCulture);
            }
        }
    }
}
