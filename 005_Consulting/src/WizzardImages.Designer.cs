namespace Consulting {
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
	internal class WizzardImages {
		
		private static global::System.Resources.ResourceManager resourceMan;
		
		private static global::System.Globalization.CultureInfo resourceCulture;

		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
		internal WizzardImages() {
		}

		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
		internal static global::System.Resources.ResourceManager ResourceManager {
			get {
				if (object.ReferenceEquals(resourceMan, null)) {
					global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Consulting.WizzardImages", typeof(WizzardImages).Assembly);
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

		internal static System.Drawing.Bitmap AccreditWizard_0 {
			get {
				object obj = ResourceManager.GetObject("AccreditWizard_0", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		internal static System.Drawing.Bitmap AccreditWizard_1 {
			get {
				object obj = ResourceManager.GetObject("AccreditWizard_1", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		internal static System.Drawing.Bitmap AccreditWizard_2 {
			get {
				object obj = ResourceManager.GetObject("AccreditWizard_2", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		internal static System.Drawing.Bitmap OrgInfo_0 {
			get {
				object obj = ResourceManager.GetObject("OrgInfo_0", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		internal static System.Drawing.Bitmap OrgInfo_1 {
			get {
				object obj = ResourceManager.GetObject("OrgInfo_1", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		internal static System.Drawing.Bitmap OrgInfo_2 {
			get {
				object obj = ResourceManager.GetObject("OrgInfo_2", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		internal static System.Drawing.Bitmap OrgInfo_3 {
			get {
				object obj = ResourceManager.GetObject("OrgInfo_3", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		internal static System.Drawing.Bitmap OrgInfo_4 {
			get {
				object obj = ResourceManager.GetObject("OrgInfo_4", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		internal static System.Drawing.Bitmap OrgInfo_5 {
			get {
				object obj = ResourceManager.GetObject("OrgInfo_5", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		internal static System.Drawing.Bitmap OrgInfo_6 {
			get {
				object obj = ResourceManager.GetObject("OrgInfo_6", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		internal static System.Drawing.Bitmap ProjectWizzard_1 {
			get {
				object obj = ResourceManager.GetObject("ProjectWizzard_1", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		internal static System.Drawing.Bitmap ProjectWizzard_2 {
			get {
				object obj = ResourceManager.GetObject("ProjectWizzard_2", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		internal static System.Drawing.Bitmap ProjectWizzard_3 {
			get {
				object obj = ResourceManager.GetObject("ProjectWizzard_3", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		internal static System.Drawing.Bitmap ProjectWizzard_5 {
			get {
				object obj = ResourceManager.GetObject("ProjectWizzard_5", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		internal static System.Drawing.Bitmap ProjectWizzard_6 {
			get {
				object obj = ResourceManager.GetObject("ProjectWizzard_6", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		internal static System.Drawing.Bitmap ProjectWizzard_7 {
			get {
				object obj = ResourceManager.GetObject("ProjectWizzard_7", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		internal static System.Drawing.Bitmap ProjectWizzard_8 {
			get {
				object obj = ResourceManager.GetObject("ProjectWizzard_8", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		internal static System.Drawing.Bitmap report_wizzard_1 {
			get {
				object obj = ResourceManager.GetObject("report_wizzard_1", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		internal static System.Drawing.Bitmap report_wizzard_2 {
			get {
				object obj = ResourceManager.GetObject("report_wizzard_2", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		internal static System.Drawing.Bitmap report_wizzard_3 {
			get {
				object obj = ResourceManager.GetObject("report_wizzard_3", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		internal static System.Drawing.Bitmap StartWizard_1 {
			get {
				object obj = ResourceManager.GetObject("StartWizard_1", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		internal static System.Drawing.Bitmap StartWizard_2 {
			get {
				object obj = ResourceManager.GetObject("StartWizard_2", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		internal static System.Drawing.Bitmap StartWizard_3 {
			get {
				object obj = ResourceManager.GetObject("StartWizard_3", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		internal static System.Drawing.Bitmap StartWizard_4 {
			get {
				object obj = ResourceManager.GetObject("StartWizard_4", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		internal static System.Drawing.Bitmap StartWizard_5 {
			get {
				object obj = ResourceManager.GetObject("StartWizard_5", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		internal static System.Drawing.Bitmap StartWizard_6 {
			get {
				object obj = ResourceManager.GetObject("StartWizard_6", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		internal static System.Drawing.Bitmap StartWizard_8 {
			get {
				object obj = ResourceManager.GetObject("StartWizard_8", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		internal static System.Drawing.Bitmap Tempate_1 {
			get {
				object obj = ResourceManager.GetObject("Tempate_1", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		internal static System.Drawing.Bitmap Tempate_2 {
			get {
				object obj = ResourceManager.GetObject("Tempate_2", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		internal static System.Drawing.Bitmap Tempate_3 {
			get {
				object obj = ResourceManager.GetObject("Tempate_3", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		internal static System.Drawing.Bitmap Tempate_4 {
			get {
				object obj = ResourceManager.GetObject("Tempate_4", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		internal static System.Drawing.Bitmap Tempate_5 {
			get {
				object obj = ResourceManager.GetObject("Tempate_5", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		internal static System.Drawing.Bitmap Tempate_6 {
			get {
				object obj = ResourceManager.GetObject("Tempate_6", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		internal static System.Drawing.Bitmap Tempate_7 {
			get {
				object obj = ResourceManager.GetObject("Tempate_7", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}

		internal static System.Drawing.Bitmap UOWizzard_1 {
			get {
				object obj = ResourceManager.GetObject("UOWizzard_1", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		internal static System.Drawing.Bitmap UOWizzard_2 {
			get {
				object obj = ResourceManager.GetObject("UOWizzard_2", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		internal static System.Drawing.Bitmap UOWizzard_3 {
			get {
				object obj = ResourceManager.GetObject("UOWizzard_3", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		internal static System.Drawing.Bitmap UOWizzard_4 {
			get {
				object obj = ResourceManager.GetObject("UOWizzard_4", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		internal static System.Drawing.Bitmap UOWizzard_5 {
			get {
				object obj = ResourceManager.GetObject("UOWizzard_5", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
		
		internal static System.Drawing.Bitmap Консалтинг_старт {
			get {
				object obj = ResourceManager.GetObject("Консалтинг_старт", resourceCulture);
				return ((System.Drawing.Bitmap)(obj));
			}
		}
	}
}
