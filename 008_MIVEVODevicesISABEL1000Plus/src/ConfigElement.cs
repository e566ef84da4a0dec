/*
 * Carries a config element's ID, version and view, and names the element by its ID's
 * Config.STRUCT_ID member.
 */
using System;

using MIVEVO.Interfaces;
using MIVEVO.Controls;
using MIVEVO.Attributes;
using MIVEVO.ValidationRules;
using MIVEVO.Helper;
using MIVEVO.Helper.Extensions;

namespace MIVEVO.Devices.ISABEL1000I1G
{
    public class ConfigElement : IConfigElement
    {
        #region IConfigElement Members
        public int ID { get; set; }
        public int Version { get; set; }
        public IConfigElementView View { get; set; }
        #endregion

        public override string ToString()
        {
            // An ID matching no STRUCT_ID member prints as its plain number.
            return ((Config.STRUCT_ID)ID).ToString();
        }
    }

}
