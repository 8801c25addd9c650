using System;
using System.IO;

namespace ExcelUtility
{
    public class ExcelFileNameGenerator
    {
        /// <summary>A new .xlsx path in the temporary folder.</summary>
        public string Name()
        {
            return Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xlsx");
        }
    }
}
