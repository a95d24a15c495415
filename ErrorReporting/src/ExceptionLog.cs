/*
 * Persists error entries to ErrorInfo.xml in the startup folder via SOAP serialization. Save
 * copies Elements into the Errors array, which is what gets written; Load reads the file and
 * rebuilds Elements from that array. Failures show a message box and return false.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace ErrorReporting
{
    [Serializable()]
    class ExceptionLog
    {
        /// <summary>
        /// Kept out of the file; recomputed from the startup folder for each instance.
        /// </summary>
        [NonSerialized()]
        string path = System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, "ErrorInfo.xml");

        public ExceptionLog()
        {
        }

        [NonSerialized()]
        public List<ErrorElement> Elements;
        public ErrorElement[] Errors;

        public bool Save()
        {
            try
            {
                // Elements is excluded from serialization, so its contents must be copied into
                // Errors first; a null Elements throws here and lands in the catch.
                this.Errors = this.Elements.ToArray();

                using (System.IO.FileStream fs = new System.IO.FileStream(path, System.IO.FileMode.Create))
                {
                    System.Runtime.Serialization.Formatters.Soap.SoapFormatter formatter = new System.Runtime.Serialization.Formatters.Soap.SoapFormatter();
                    formatter.Serialize(fs, this);
                }
                return true;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        public bool Load()
        {
            bool isSuccess = false;
            try
            {
                System.Runtime.Serialization.Formatters.Soap.SoapFormatter formatter = new System.Runtime.Serialization.Formatters.Soap.SoapFormatter();
                System.IO.FileInfo fi = new System.IO.FileInfo(path);

                // A missing file is not an error: Load returns false without a message.
                if (fi.Exists)
                {
                    using (System.IO.FileStream fs = fi.OpenRead())
                    {
                        ExceptionLog obj = (ExceptionLog)formatter.Deserialize(fs);
                        // Only the array survives deserialization, so Elements is rebuilt from it.
                        this.Errors = obj.Errors;
                        this.Elements = new List<ErrorElement>();
                        this.Elements.AddRange(this.Errors);
                        isSuccess = true;
                    }
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return isSuccess;
        }
    }
}
