// Stands in for the Java side of the libraries that 005-011 bind: there is no Java VM here, so a bound call
// reaches a managed replacement of its Java class registered with JniPeerMembers.RegisterReplacement.
// A host calls Register once, before the app starts.
namespace Bellanex.Stubs.Libraries
{
    public static class JavaReplacements
    {
        public static void Register()
        {
            Flexible.FlexibleAdapterReplacement.Register();
            PickerConfigBuilder.Register();
            ImagePickerRequest.Register();
            ContactPickerEnums.Register();
            PickerDialogs.Register();
        }
    }
}
