using KVKK.Objects.Common;
using System;
using System.Collections.Generic;
using System.Linq;

namespace KVKK.Lib.Helpers
{
    public static class EnumHelper
    {
        /// <summary>
        /// One item per member of the enum, its name as both text and value.
        /// </summary>
        public static List<SelectListItemDTO> GetEnumSelectList<T>() where T : struct, Enum
        {
            return Enum.GetNames(typeof(T)).Select(name => new SelectListItemDTO { Text = name, Value = name }).ToList();
        }
    }
}
