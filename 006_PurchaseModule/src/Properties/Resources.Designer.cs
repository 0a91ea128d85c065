namespace PurchaseModule.Properties {
	using System.Reflection;
	
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	[global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
	internal class Resources {
		
		private static global::System.Resources.ResourceManager resourceMan;
		
		private static global::System.Globalization.CultureInfo resourceCulture;
		
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
		internal Resources() {
		}
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		internal static global::System.Resources.ResourceManager ResourceManager {
			get {
				if ((resourceMan == null)) {
					global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("PurchaseModule.Properties.Resources", typeof(Resources).Assembly);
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
		
		internal static System.Drawing.Bitmap _16_AttachFile {
			get {
				object obj = ResourceManager.GetObject("16_AttachFile", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		internal static System.Drawing.Bitmap _16_Barcode {
			get {
				object obj = ResourceManager.GetObject("16_Barcode", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		internal static System.Drawing.Bitmap _16_ExportXLS {
			get {
				object obj = ResourceManager.GetObject("16_ExportXLS", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		internal static System.Drawing.Bitmap _16_PurchaseModule {
			get {
				object obj = ResourceManager.GetObject("16_PurchaseModule", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		internal static System.Drawing.Bitmap _16_Query {
			get {
				object obj = ResourceManager.GetObject("16_Query", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		internal static System.Drawing.Bitmap _16_QueryItem {
			get {
				object obj = ResourceManager.GetObject("16_QueryItem", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		internal static System.Drawing.Bitmap _24_AddOrder {
			get {
				object obj = ResourceManager.GetObject("24_AddOrder", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		internal static System.Drawing.Bitmap _24_barcode {
			get {
				object obj = ResourceManager.GetObject("24_barcode", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		internal static System.Drawing.Bitmap _24_FinishFlag {
			get {
				object obj = ResourceManager.GetObject("24_FinishFlag", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		internal static System.Drawing.Bitmap _24_Import {
			get {
				object obj = ResourceManager.GetObject("24_Import", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		internal static System.Drawing.Bitmap _24_Payment {
			get {
				object obj = ResourceManager.GetObject("24_Payment", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		internal static System.Drawing.Bitmap _24_UnFinishedFlag {
			get {
				object obj = ResourceManager.GetObject("24_UnFinishedFlag", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		internal static System.Drawing.Bitmap _32_Purchase {
			get {
				object obj = ResourceManager.GetObject("32_Purchase", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		internal static System.Drawing.Bitmap _32_PurchaseOrder {
			get {
				object obj = ResourceManager.GetObject("32_PurchaseOrder", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		internal static System.Drawing.Bitmap _32_PurchaseReturn {
			get {
				object obj = ResourceManager.GetObject("32_PurchaseReturn", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		internal static System.Drawing.Bitmap _32_ReportQuery {
			get {
				object obj = ResourceManager.GetObject("32_ReportQuery", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		internal static System.Drawing.Bitmap _48_BusinessEI {
			get {
				object obj = ResourceManager.GetObject("48_BusinessEI", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		internal static System.Drawing.Bitmap _48_BusinessER {
			get {
				object obj = ResourceManager.GetObject("48_BusinessER", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		internal static System.Drawing.Bitmap _48_MaintainItem {
			get {
				object obj = ResourceManager.GetObject("48_MaintainItem", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		internal static System.Drawing.Bitmap _48_PromotionPlan {
			get {
				object obj = ResourceManager.GetObject("48_PromotionPlan", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		internal static System.Drawing.Bitmap _48_PurchaseBackApply {
			get {
				object obj = ResourceManager.GetObject("48_PurchaseBackApply", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		internal static System.Drawing.Bitmap _48_Quotation {
			get {
				object obj = ResourceManager.GetObject("48_Quotation", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		internal static System.Drawing.Bitmap _48_Quotation1 {
			get {
				object obj = ResourceManager.GetObject("48_Quotation1", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		internal static System.Drawing.Bitmap _48_SaleBackApply {
			get {
				object obj = ResourceManager.GetObject("48_SaleBackApply", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		internal static System.Drawing.Bitmap _48_SalesOrder {
			get {
				object obj = ResourceManager.GetObject("48_SalesOrder", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		internal static System.Drawing.Bitmap find50x50 {
			get {
				object obj = ResourceManager.GetObject("find50x50", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
	}
}
