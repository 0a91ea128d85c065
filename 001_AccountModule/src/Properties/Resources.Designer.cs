namespace AccountModule.Properties
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0"), System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class Resources
    {
        private static System.Resources.ResourceManager resourceMan;
        private static System.Globalization.CultureInfo resourceCulture;

        [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources()
        {
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if ((resourceMan == null))
                {
                    System.Resources.ResourceManager temp = new System.Resources.ResourceManager("AccountModule.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static System.Globalization.CultureInfo Culture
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

        internal static System.Drawing.Bitmap _16_AccountModule
        {
            get
            {
                object obj = ResourceManager.GetObject("16_AccountModule", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap _16_AttachFile
        {
            get
            {
                object obj = ResourceManager.GetObject("16_AttachFile", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap _16_MyAccountPayment
        {
            get
            {
                object obj = ResourceManager.GetObject("16_MyAccountPayment", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap _16_MyAccountReceipt
        {
            get
            {
                object obj = ResourceManager.GetObject("16_MyAccountReceipt", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap _16_Query
        {
            get
            {
                object obj = ResourceManager.GetObject("16_Query", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap _16_QueryItem
        {
            get
            {
                object obj = ResourceManager.GetObject("16_QueryItem", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap _24_Clone
        {
            get
            {
                object obj = ResourceManager.GetObject("24_Clone", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap _24_Payment
        {
            get
            {
                object obj = ResourceManager.GetObject("24_Payment", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap _24_SaveAsExcel
        {
            get
            {
                object obj = ResourceManager.GetObject("24_SaveAsExcel", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap _32_MyAccountPayGet
        {
            get
            {
                object obj = ResourceManager.GetObject("32_MyAccountPayGet", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap _32_MyAccountPayment
        {
            get
            {
                object obj = ResourceManager.GetObject("32_MyAccountPayment", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap _32_MyAccountReceipt
        {
            get
            {
                object obj = ResourceManager.GetObject("32_MyAccountReceipt", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap _32_MyAccountTransfer
        {
            get
            {
                object obj = ResourceManager.GetObject("32_MyAccountTransfer", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap _48_AccountAmount
        {
            get
            {
                object obj = ResourceManager.GetObject("48_AccountAmount", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap _48_CostCheck
        {
            get
            {
                object obj = ResourceManager.GetObject("48_CostCheck", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap _48_Invoice
        {
            get
            {
                object obj = ResourceManager.GetObject("48_Invoice", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap _48_OtherGet
        {
            get
            {
                object obj = ResourceManager.GetObject("48_OtherGet", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap _48_OtherPay
        {
            get
            {
                object obj = ResourceManager.GetObject("48_OtherPay", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap _48_OtherPayGet
        {
            get
            {
                object obj = ResourceManager.GetObject("48_OtherPayGet", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap _48_Payable
        {
            get
            {
                object obj = ResourceManager.GetObject("48_Payable", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap _48_PayGetHistory
        {
            get
            {
                object obj = ResourceManager.GetObject("48_PayGetHistory", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap _48_Payment
        {
            get
            {
                object obj = ResourceManager.GetObject("48_Payment", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap _48_Receivable
        {
            get
            {
                object obj = ResourceManager.GetObject("48_Receivable", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap _48_SalesInvoice
        {
            get
            {
                object obj = ResourceManager.GetObject("48_SalesInvoice", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap find50x50
        {
            get
            {
                object obj = ResourceManager.GetObject("find50x50", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
