using System.Reflection;
using System.Windows;
namespace DevExpress.Wpf.Utils {
	/// <summary>
	/// Keys a resource in the Themes/Generic.xaml of the assembly that declares T. Two keys of one
	/// type naming the same T value are equal, so either finds the resource.
	/// </summary>
	public abstract class ThemeKeyExtensionBase<T> : ResourceKey {
		public T ResourceKey { get; set; }
		public override Assembly Assembly { get { return typeof(T).Assembly; } }
		public override bool Equals(object obj) {
			ThemeKeyExtensionBase<T> key = obj as ThemeKeyExtensionBase<T>;
			return key != null && key.GetType() == GetType() && Equals(key.ResourceKey, ResourceKey);
		}
		public override int GetHashCode() {
			return ResourceKey.GetHashCode();
		}
	}
}
