/*
 * Declares per-user layout settings through ApplicationSettingsBase: visibility, expansion and
 * width of the left and right panels, plus the device list file name. Each property reads and
 * writes the base indexer under a key equal to its own name. DefaultSettingValue supplies the
 * value used until a user value has been stored. Changes persist only when the inherited Save
 * method is called.
 */
using System;
using System.Configuration;
using System.Xml.Serialization;

namespace MIVEVO.GUI {
    class FormSettings : ApplicationSettingsBase {
        /// <summary>
        /// UserScopedSetting makes the value per user and writable at run time, unlike
        /// application-scoped settings.
        /// </summary>
        [UserScopedSetting()]
        [DefaultSettingValue("true")]
        public Boolean LeftPanelExpand {
            get {
                // The indexer returns object, so the cast must match the property type. The key
                // must equal the property name, because the base class looks up settings by that
                // name.
                return ((Boolean)(this["LeftPanelExpand"]));
            }
            set {
                this["LeftPanelExpand"] = (Boolean)value;
            }
        }
        [UserScopedSetting()]
        [DefaultSettingValue("true")]
        public Boolean LeftPanelVisible {
            get {
                return ((Boolean)(this["LeftPanelVisible"]));
            }
            set {
                this["LeftPanelVisible"] = (Boolean)value;
            }
        }

        /// <summary>
        /// The default string "205" is converted to Int32 when no stored value exists. The right
        /// panel uses "230" the same way.
        /// </summary>
        [UserScopedSetting()]
        [DefaultSettingValue("205")]
        public Int32 LeftPanelWidth {
            get {
                return ((Int32)(this["LeftPanelWidth"]));
            }
            set {
                this["LeftPanelWidth"] = (Int32)value;
            }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("false")]
        public Boolean RightPanelExpand {
            get {
                return ((Boolean)(this["RightPanelExpand"]));
            }
            set {
                this["RightPanelExpand"] = (Boolean)value;
            }
        }
        [UserScopedSetting()]
        [DefaultSettingValue("true")]
        public Boolean RightPanelVisible {
            get {
                return ((Boolean)(this["RightPanelVisible"]));
            }
            set {
                this["RightPanelVisible"] = (Boolean)value;
            }
        }

        [UserScopedSetting()]
        [DefaultSettingValue("230")]
        public Int32 RightPanelWidth {
            get {
                return ((Int32)(this["RightPanelWidth"]));
            }
            set {
                this["RightPanelWidth"] = (Int32)value;
            }
        }

        /// <summary>
        /// Returns "unknown.xmdl" until another name has been stored for the user.
        /// </summary>
        [UserScopedSetting()]
        [DefaultSettingValue("unknown.xmdl")]
        public String DeviceListFileName {
            get {
                return ((String)(this["DeviceListFileName"]));
            }
            set {
                this["DeviceListFileName"] = (String)value;
            }
        }
    }
}
