// Stands in for the Java side of SImagePicker's PickerConfig.Builder (com/imnjh/imagepicker/PickerConfig$Builder):
// the builder keeps the app context, toolbar colour and image loader set on it, and Build makes the
// PickerConfig that holds them.
using System;
using System.Runtime.CompilerServices;
using Android.Content;
using Android.Runtime;
using Java.Interop;
using SImagePicker.Xamarin;

namespace Bellanex.Stubs.Libraries
{
    public static class PickerConfigBuilder
    {
        private static readonly ConditionalWeakTable<IJavaPeerable, Settings> Builders = new ConditionalWeakTable<IJavaPeerable, Settings>();

        public static void Register() => JniPeerMembers.RegisterReplacement("com/imnjh/imagepicker/PickerConfig$Builder", Call);

        private static object Call(string member, IJavaPeerable self, JniArgumentValue[] args)
        {
            var settings = Builders.GetOrCreateValue(self);
            switch (member.Substring(0, member.IndexOf('.')))
            {
                case "setAppContext":
                    settings.AppContext = args[0].Object as Context;
                    return self;
                case "setImageLoader":
                    settings.ImageLoader = args[0].Object as IImageLoader;
                    return self;
                case "setToolbaseColor":
                    settings.ToolbarColor = args[0].i;
                    return self;
                case "build":
                    return new Config(settings);
                default:
                    return null;
            }
        }

        private sealed class Settings
        {
            public Context AppContext;
            public IImageLoader ImageLoader;
            public int ToolbarColor;
        }

        /// <summary>The built configuration: what the builder held when Build was called.</summary>
        private sealed class Config : PickerConfig
        {
            private readonly Context _appContext;
            private readonly IImageLoader _imageLoader;
            private readonly int _toolbarColor;

            public Config(Settings settings)
                : base(JNIEnv.StartCreateInstance("com/imnjh/imagepicker/PickerConfig", "()V"), JniHandleOwnership.TransferLocalRef)
            {
                _appContext = settings.AppContext;
                _imageLoader = settings.ImageLoader;
                _toolbarColor = settings.ToolbarColor;
            }

            public override Context AppContext => _appContext;
            public override IImageLoader ImageLoader => _imageLoader;
            public override int ToolbarColor => _toolbarColor;
        }
    }
}
