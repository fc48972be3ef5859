/*
 * Maps Java class names from the image picker's packages to the managed types that bind them, so
 * the runtime can find the .NET wrapper for an object coming from Java. RegisterPackages hands the
 * runtime a list of package names and a parallel list of lookup delegates. When a class in one of
 * those packages must be resolved, its delegate builds that package's name table on first use and
 * passes it to the shared Lookup helper. The static arrays are the only state; each is filled once
 * and then reused.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;

namespace Java.Interop {
	/// <summary>Type registration logic</summary>
	class __TypeRegistrations {
		/// <summary>
		/// One table per Java package, each left null until its lookup delegate runs for the first
		/// time. Every entry is a single string of the form javaName:managedName, with a colon
		/// between the halves.
		/// </summary>
		static string[] package_com_elraro_imagepicker_mappings;
		static string[] package_com_elraro_imagepicker_activity_mappings;
		static string[] package_com_elraro_imagepicker_adapter_mappings;
		static string[] package_com_elraro_imagepicker_control_mappings;
		static string[] package_com_elraro_imagepicker_loader_mappings;
		static string[] package_com_elraro_imagepicker_model_mappings;
		static string[] package_com_elraro_imagepicker_util_mappings;
		static string[] package_com_elraro_imagepicker_widget_mappings;
		static string[] package_com_elraro_imagepicker_widget_subsamplingview_mappings;
		static string[] package_com_elraro_imagepicker_widget_subsamplingview_decoder_mappings;

		/// <summary>Invoke this method to manually register all Java types</summary>
		public static void RegisterPackages ()
		{
			// The two arrays are paired by position: the first package name goes with the first
			// converter, and so on for all ten. Adding or reordering a package therefore means
			// editing both arrays at the same index.
			TypeManager.RegisterPackages (new string [] {
					"com/elraro/imagepicker",
					"com/elraro/imagepicker/activity",
					"com/elraro/imagepicker/adapter",
					"com/elraro/imagepicker/control",
					"com/elraro/imagepicker/loader",
					"com/elraro/imagepicker/model",
					"com/elraro/imagepicker/util",
					"com/elraro/imagepicker/widget",
					"com/elraro/imagepicker/widget/subsamplingview",
					"com/elraro/imagepicker/widget/subsamplingview/decoder",
			}, new Converter<string, Type> [] {
					new Converter<string, Type>(lookup_com_elraro_imagepicker_package),
					new Converter<string, Type>(lookup_com_elraro_imagepicker_activity_package),
					new Converter<string, Type>(lookup_com_elraro_imagepicker_adapter_package),
					new Converter<string, Type>(lookup_com_elraro_imagepicker_control_package),
					new Converter<string, Type>(lookup_com_elraro_imagepicker_loader_package),
					new Converter<string, Type>(lookup_com_elraro_imagepicker_model_package),
					new Converter<string, Type>(lookup_com_elraro_imagepicker_util_package),
					new Converter<string, Type>(lookup_com_elraro_imagepicker_widget_package),
					new Converter<string, Type>(lookup_com_elraro_imagepicker_widget_subsamplingview_package),
					new Converter<string, Type>(lookup_com_elraro_imagepicker_widget_subsamplingview_decoder_package),
			});
		}

		/// <summary>
		/// Shared by all ten package lookups; it takes the package's table and the slash-separated
		/// Java class name.
		/// </summary>
		static Type Lookup (string[] mappings, string javaType)
		{
			// TypeManager searches the table for the Java name and returns the managed name paired
			// with it, or null when the class is not listed.
			var typeName = TypeManager.LookupTypeMapping (mappings, javaType);
			// An unlisted class yields null here and never reaches Type.GetType.
			if (typeName == null) return null;
			// Type.GetType with a single name argument also returns null, rather than throwing,
			// when the name cannot be resolved.
			return Type.GetType (typeName);
		}

		/// <summary>
		/// Root package. For example, "com/elraro/imagepicker/PickerConfig$Builder" matches the
		/// fourth entry and resolves to the nested managed type written as PickerConfig/Builder.
		/// </summary>
		static Type lookup_com_elraro_imagepicker_package (string klass)
		{
			// The table is built only on the first call, so a package that never needs a lookup
			// never allocates its table.
			if (package_com_elraro_imagepicker_mappings == null) {
				// Entries appear in ascending ordinal order of Java name, with each nested class
				// ('$') placed right after its outer class.
				package_com_elraro_imagepicker_mappings = new string [] {
					"com/elraro/imagepicker/BuildConfig:SImagePicker.Xamarin.BuildConfig",
					"com/elraro/imagepicker/CapturePhotoHelper:SImagePicker.Xamarin.CapturePhotoHelper",
					"com/elraro/imagepicker/PickerConfig:SImagePicker.Xamarin.PickerConfig",
					"com/elraro/imagepicker/PickerConfig$Builder:SImagePicker.Xamarin.PickerConfig/Builder",
					"com/elraro/imagepicker/SImagePicker:SImagePicker.Xamarin.SImagePicker",
				};
			}
			// Returns null for any class of the root package other than the five listed.
			return Lookup (package_com_elraro_imagepicker_mappings, klass);
		}

		/// <summary>
		/// Activity package. Its Java classes map into the SImagePicker.Xamarin.Activities
		/// namespace, so only the namespace part differs between the two halves of each entry.
		/// </summary>
		static Type lookup_com_elraro_imagepicker_activity_package (string klass)
		{
			if (package_com_elraro_imagepicker_activity_mappings == null) {
				// PickerPreviewActivity has two nested classes, AnchorInfo and PreviewAdapter,
				// written with '$' on the Java side and '/' on the managed side.
				package_com_elraro_imagepicker_activity_mappings = new string [] {
					"com/elraro/imagepicker/activity/BasePickerActivity:SImagePicker.Xamarin.Activities.BasePickerActivity",
					"com/elraro/imagepicker/activity/CaptureConfirmActivity:SImagePicker.Xamarin.Activities.CaptureConfirmActivity",
					"com/elraro/imagepicker/activity/CaptureTempActivity:SImagePicker.Xamarin.Activities.CaptureTempActivity",
					"com/elraro/imagepicker/activity/CropImageActivity:SImagePicker.Xamarin.Activities.CropImageActivity",
					"com/elraro/imagepicker/activity/PhotoPickerActivity:SImagePicker.Xamarin.Activities.PhotoPickerActivity",
					"com/elraro/imagepicker/activity/PickerPreviewActivity:SImagePicker.Xamarin.Activities.PickerPreviewActivity",
					"com/elraro/imagepicker/activity/PickerPreviewActivity$AnchorInfo:SImagePicker.Xamarin.Activities.PickerPreviewActivity/AnchorInfo",
					"com/elraro/imagepicker/activity/PickerPreviewActivity$PreviewAdapter:SImagePicker.Xamarin.Activities.PickerPreviewActivity/PreviewAdapter",
				};
			}
			return Lookup (package_com_elraro_imagepicker_activity_mappings, klass);
		}

		/// <summary>
		/// Adapter package, mapped into SImagePicker.Xamarin.Adapters. Each of its four outer
		/// classes is followed by one nested class, giving eight entries.
		/// </summary>
		static Type lookup_com_elraro_imagepicker_adapter_package (string klass)
		{
			if (package_com_elraro_imagepicker_adapter_mappings == null) {
				package_com_elraro_imagepicker_adapter_mappings = new string [] {
					"com/elraro/imagepicker/adapter/AlbumAdapter:SImagePicker.Xamarin.Adapters.AlbumAdapter",
					"com/elraro/imagepicker/adapter/AlbumAdapter$AlbumViewHolder:SImagePicker.Xamarin.Adapters.AlbumAdapter/AlbumViewHolder",
					"com/elraro/imagepicker/adapter/BaseRecycleCursorAdapter:SImagePicker.Xamarin.Adapters.BaseRecycleCursorAdapter",
					"com/elraro/imagepicker/adapter/BaseRecycleCursorAdapter$ChangeObserver:SImagePicker.Xamarin.Adapters.BaseRecycleCursorAdapter/ChangeObserver",
					"com/elraro/imagepicker/adapter/CommonHeaderFooterAdapter:SImagePicker.Xamarin.Adapters.CommonHeaderFooterAdapter",
					"com/elraro/imagepicker/adapter/CommonHeaderFooterAdapter$ViewHolder:SImagePicker.Xamarin.Adapters.CommonHeaderFooterAdapter/ViewHolder",
					"com/elraro/imagepicker/adapter/PhotoAdapter:SImagePicker.Xamarin.Adapters.PhotoAdapter",
					"com/elraro/imagepicker/adapter/PhotoAdapter$PhotoViewHolder:SImagePicker.Xamarin.Adapters.PhotoAdapter/PhotoViewHolder",
				};
			}
			return Lookup (package_com_elraro_imagepicker_adapter_mappings, klass);
		}

		/// <summary>
		/// Control package, mapped into SImagePicker.Xamarin.Controllers. For example,
		/// "com/elraro/imagepicker/control/AlbumController" resolves through Lookup to
		/// SImagePicker.Xamarin.Controllers.AlbumController.
		/// </summary>
		static Type lookup_com_elraro_imagepicker_control_package (string klass)
		{
			if (package_com_elraro_imagepicker_control_mappings == null) {
				package_com_elraro_imagepicker_control_mappings = new string [] {
					"com/elraro/imagepicker/control/AlbumController:SImagePicker.Xamarin.Controllers.AlbumController",
					"com/elraro/imagepicker/control/BaseLoaderController:SImagePicker.Xamarin.Controllers.BaseLoaderController",
					"com/elraro/imagepicker/control/PhotoController:SImagePicker.Xamarin.Controllers.PhotoController",
				};
			}
			return Lookup (package_com_elraro_imagepicker_control_mappings, klass);
		}

		/// <summary>
		/// Loader package, which maps its two classes into SImagePicker.Xamarin.Loaders. A name
		/// such as "com/elraro/imagepicker/loader/Other" is not in the table, so Lookup returns
		/// null.
		/// </summary>
		static Type lookup_com_elraro_imagepicker_loader_package (string klass)
		{
			if (package_com_elraro_imagepicker_loader_mappings == null) {
				package_com_elraro_imagepicker_loader_mappings = new string [] {
					"com/elraro/imagepicker/loader/AlbumLoader:SImagePicker.Xamarin.Loaders.AlbumLoader",
					"com/elraro/imagepicker/loader/PhotoLoader:SImagePicker.Xamarin.Loaders.PhotoLoader",
				};
			}
			return Lookup (package_com_elraro_imagepicker_loader_mappings, klass);
		}

		/// <summary>
		/// Model package, which maps Album and Photo into SImagePicker.Xamarin.Models.
		/// </summary>
		static Type lookup_com_elraro_imagepicker_model_package (string klass)
		{
			if (package_com_elraro_imagepicker_model_mappings == null) {
				package_com_elraro_imagepicker_model_mappings = new string [] {
					"com/elraro/imagepicker/model/Album:SImagePicker.Xamarin.Models.Album",
					"com/elraro/imagepicker/model/Photo:SImagePicker.Xamarin.Models.Photo",
				};
			}
			return Lookup (package_com_elraro_imagepicker_model_mappings, klass);
		}

		/// <summary>
		/// Util package, mapped into SImagePicker.Xamarin.Utilities. Its only nested class is
		/// DeviceCompat$ROM, which resolves to DeviceCompat/ROM.
		/// </summary>
		static Type lookup_com_elraro_imagepicker_util_package (string klass)
		{
			if (package_com_elraro_imagepicker_util_mappings == null) {
				package_com_elraro_imagepicker_util_mappings = new string [] {
					"com/elraro/imagepicker/util/CollectionUtils:SImagePicker.Xamarin.Utilities.CollectionUtils",
					"com/elraro/imagepicker/util/DeviceCompat:SImagePicker.Xamarin.Utilities.DeviceCompat",
					"com/elraro/imagepicker/util/DeviceCompat$ROM:SImagePicker.Xamarin.Utilities.DeviceCompat/ROM",
					"com/elraro/imagepicker/util/FileUtil:SImagePicker.Xamarin.Utilities.FileUtil",
					"com/elraro/imagepicker/util/ImageUtil:SImagePicker.Xamarin.Utilities.ImageUtil",
					"com/elraro/imagepicker/util/LogUtils:SImagePicker.Xamarin.Utilities.LogUtils",
					"com/elraro/imagepicker/util/SystemUtil:SImagePicker.Xamarin.Utilities.SystemUtil",
					"com/elraro/imagepicker/util/UriUtil:SImagePicker.Xamarin.Utilities.UriUtil",
				};
			}
			return Lookup (package_com_elraro_imagepicker_util_mappings, klass);
		}

		/// <summary>
		/// Widget package, which maps nine classes, none of them nested, into
		/// SImagePicker.Xamarin.Widgets.
		/// </summary>
		static Type lookup_com_elraro_imagepicker_widget_package (string klass)
		{
			if (package_com_elraro_imagepicker_widget_mappings == null) {
				package_com_elraro_imagepicker_widget_mappings = new string [] {
					"com/elraro/imagepicker/widget/CheckBox:SImagePicker.Xamarin.Widgets.CheckBox",
					"com/elraro/imagepicker/widget/ClipImageBorderView:SImagePicker.Xamarin.Widgets.ClipImageBorderView",
					"com/elraro/imagepicker/widget/ClipImageLayout:SImagePicker.Xamarin.Widgets.ClipImageLayout",
					"com/elraro/imagepicker/widget/ClipZoomImageView:SImagePicker.Xamarin.Widgets.ClipZoomImageView",
					"com/elraro/imagepicker/widget/GridInsetDecoration:SImagePicker.Xamarin.Widgets.GridInsetDecoration",
					"com/elraro/imagepicker/widget/PickerBottomLayout:SImagePicker.Xamarin.Widgets.PickerBottomLayout",
					"com/elraro/imagepicker/widget/PicturePreviewPageView:SImagePicker.Xamarin.Widgets.PicturePreviewPageView",
					"com/elraro/imagepicker/widget/PreviewViewPager:SImagePicker.Xamarin.Widgets.PreviewViewPager",
					"com/elraro/imagepicker/widget/SquareRelativeLayout:SImagePicker.Xamarin.Widgets.SquareRelativeLayout",
				};
			}
			return Lookup (package_com_elraro_imagepicker_widget_mappings, klass);
		}

		/// <summary>
		/// Subsampling view package, mapped into SImagePicker.Xamarin.Widgets.SubsamplingViews.
		/// SubsamplingScaleImageView is followed by its two nested classes.
		/// </summary>
		static Type lookup_com_elraro_imagepicker_widget_subsamplingview_package (string klass)
		{
			if (package_com_elraro_imagepicker_widget_subsamplingview_mappings == null) {
				package_com_elraro_imagepicker_widget_subsamplingview_mappings = new string [] {
					"com/elraro/imagepicker/widget/subsamplingview/ImageSource:SImagePicker.Xamarin.Widgets.SubsamplingViews.ImageSource",
					"com/elraro/imagepicker/widget/subsamplingview/ImageViewState:SImagePicker.Xamarin.Widgets.SubsamplingViews.ImageViewState",
					"com/elraro/imagepicker/widget/subsamplingview/OnImageEventListener:SImagePicker.Xamarin.Widgets.SubsamplingViews.OnImageEventListener",
					"com/elraro/imagepicker/widget/subsamplingview/SubsamplingScaleImageView:SImagePicker.Xamarin.Widgets.SubsamplingViews.SubsamplingScaleImageView",
					"com/elraro/imagepicker/widget/subsamplingview/SubsamplingScaleImageView$AnimationBuilder:SImagePicker.Xamarin.Widgets.SubsamplingViews.SubsamplingScaleImageView/AnimationBuilder",
					"com/elraro/imagepicker/widget/subsamplingview/SubsamplingScaleImageView$DefaultOnAnimationEventListener:SImagePicker.Xamarin.Widgets.SubsamplingViews.SubsamplingScaleImageView/DefaultOnAnimationEventListener",
				};
			}
			return Lookup (package_com_elraro_imagepicker_widget_subsamplingview_mappings, klass);
		}

		/// <summary>
		/// Decoder package, which maps its three classes into
		/// SImagePicker.Xamarin.Widgets.SubsamplingViews.Decoders; it is the deepest of the ten
		/// packages registered above.
		/// </summary>
		static Type lookup_com_elraro_imagepicker_widget_subsamplingview_decoder_package (string klass)
		{
			if (package_com_elraro_imagepicker_widget_subsamplingview_decoder_mappings == null) {
				package_com_elraro_imagepicker_widget_subsamplingview_decoder_mappings = new string [] {
					"com/elraro/imagepicker/widget/subsamplingview/decoder/CompatDecoderFactory:SImagePicker.Xamarin.Widgets.SubsamplingViews.Decoders.CompatDecoderFactory",
					"com/elraro/imagepicker/widget/subsamplingview/decoder/SkiaImageDecoder:SImagePicker.Xamarin.Widgets.SubsamplingViews.Decoders.SkiaImageDecoder",
					"com/elraro/imagepicker/widget/subsamplingview/decoder/SkiaImageRegionDecoder:SImagePicker.Xamarin.Widgets.SubsamplingViews.Decoders.SkiaImageRegionDecoder",
				};
			}
			// As in the other nine lookups, the klass argument is passed to Lookup unchanged.
			return Lookup (package_com_elraro_imagepicker_widget_subsamplingview_decoder_mappings, klass);
		}
	}
}
