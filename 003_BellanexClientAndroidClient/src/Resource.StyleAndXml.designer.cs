namespace Bellanex.Client.AndroidClient {
	
	
	public partial class Resource {
		
		public partial class Style {
			
			static Style() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Style() {
			}
		}
		
		public class Xml {
			
			/// <summary>
			///  @xml/preferences
			/// </summary>
			public const int preferences = 2131165184;
			
			/// <summary>
			///  @xml/provider_paths
			/// </summary>
			public const int provider_paths = 2131165185;
			
			/// <summary>
			///  @xml/root_preferences
			/// </summary>
			public const int root_preferences = 2131165188;
			
			/// <summary>
			///  @xml/searchable
			/// </summary>
			public const int searchable = 2131165186;
			
			/// <summary>
			///  @xml/shortcuts
			/// </summary>
			public const int shortcuts = 2131165187;
			
			static Xml() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Xml() {
			}
		}
	}
}
