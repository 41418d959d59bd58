namespace BrasaNo.Droid {
	/// <summary>
	///  All resource IDs are defined in this class. Updated values are inserted at build
	///  time.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "13.2.2.120")]
	public partial class Resource {
		static Resource()
		{
			global::Android.Runtime.ResourceIdManager.UpdateIdValues();
		}
	}
}
