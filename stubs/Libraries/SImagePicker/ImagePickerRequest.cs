// Stands in for the Java side of SImagePicker's pick request (com/elraro/imagepicker/SImagePicker): Init keeps the
// app's configuration for the picker, From(fragment) starts a request, its setters keep the mode, camera, crop path
// and pick text as the picker's extras and return the request, and ForResult has the fragment start the library's
// picker (PhotoPickerActivity, run by its replacement PhotoPicker) for a result.
using System;
using System.Runtime.CompilerServices;
using Android.Content;
using Android.Support.V4.App;
using Java.Interop;
using SImagePicker.Xamarin.Activities;

namespace Bellanex.Stubs.Libraries
{
    public static class ImagePickerRequest
    {
        private const string JniName = "com/elraro/imagepicker/SImagePicker";

        private static readonly ConditionalWeakTable<IJavaPeerable, Request> Requests = new ConditionalWeakTable<IJavaPeerable, Request>();

        public static void Register() => JniPeerMembers.RegisterReplacement(JniName, Call);

        private static object Call(string member, IJavaPeerable self, JniArgumentValue[] args)
        {
            if (member.StartsWith("init.", StringComparison.Ordinal))
            {
                PhotoPicker.Config = args[0].Object as SImagePicker.Xamarin.PickerConfig;
                return null;
            }
            if (member.StartsWith("from.", StringComparison.Ordinal))
            {
                var fragment = (Fragment) args[0].Object;
                var picker = (IJavaPeerable) JavaReplacements.NewPeer(typeof(SImagePicker.Xamarin.SImagePicker), JniName);
                Requests.Add(picker, new Request {Fragment = fragment, Intent = new Intent(fragment.Activity, typeof(PhotoPickerActivity))});
                return picker;
            }
            if (self == null || !Requests.TryGetValue(self, out var request))
                return null;
            switch (member.Substring(0, member.IndexOf('.')))
            {
                case "pickMode":
                    request.Intent.PutExtra(PhotoPickerActivity.ParamMode, args[0].i);
                    return self;
                case "showCamera":
                    request.Intent.PutExtra(PhotoPickerActivity.ParamShowCamera, args[0].z);
                    return self;
                case "cropFilePath":
                    request.Intent.PutExtra(CropImageActivity.ParamAvatarPath, args[0].Object as string);
                    return self;
                case "pickText":
                    request.Intent.PutExtra(PhotoPickerActivity.ParamCustomPickTextRes, args[0].i);
                    return self;
                case "forResult":
                    request.Fragment.StartActivityForResult(request.Intent, args[0].i);
                    return null;
                default:
                    return null;
            }
        }

        private sealed class Request
        {
            public Fragment Fragment;
            public Intent Intent;
        }
    }
}
