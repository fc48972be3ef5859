// Stands in for Android's own part of running an app: the launcher, the screen and the user's fingers.
// It starts the app on the Android stand-in (Android.App.AndroidRuntime), acts on it with one command a line
// and prints what the screen shows (README, "Run the app"). Commands:
//   screen | tap <id> | tap <list-id> <row> | tap <list-id> <row> <view-id> | longtap <id> | longtap <list-id> <row> |
//   pull <id> | type <id> <text> | menu <item title or number> | back | home | open | allow | deny | wait <ms> | quit
// With a dialog open, `tap positive|negative|neutral` taps its button and `tap <n>` its item n;
// `tap snackbar` taps the snackbar's action. An image view's bitmap is written to a file the screen names.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using Android.App;
using Android.Content;
using Android.Support.Design.Widget;
using Android.Support.V4.Widget;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using Bellanex.ChatClient;
using Bellanex.Client.AndroidClient;
using Bellanex.Stubs.Libraries;

namespace Bellanex.AndroidHost
{
    public class Host
    {
        private static readonly Dictionary<string, DialogButtonType> DialogButtons = new Dictionary<string, DialogButtonType>
        {
            ["positive"] = DialogButtonType.Positive, ["negative"] = DialogButtonType.Negative, ["neutral"] = DialogButtonType.Neutral
        };

        private int _errorsShown;

        /// <summary>Where the screen's images are written (one file per image view id).</summary>
        public string ImageDirectory { get; }

        private Host(string imageDirectory) => ImageDirectory = imageDirectory;

        /// <summary>
        /// Starts the app as the launcher does: its web API at <paramref name="apiUrl"/>, its data (Android's
        /// files, cache and preferences, and the core's MyDocuments, which is $HOME/Documents) in
        /// <paramref name="dataDirectory"/>.
        /// </summary>
        public static Host Start(string apiUrl, string dataDirectory)
        {
            Directory.CreateDirectory(Path.Combine(dataDirectory, "Documents"));
            Environment.SetEnvironmentVariable("HOME", dataDirectory);
            AndroidRuntime.DataDirectory = dataDirectory;
            WebApis.RedirectHost(apiUrl);
            JavaReplacements.Register();
            AndroidRuntime.Launch(typeof(MainApplication).Assembly);
            var host = new Host(Path.Combine(dataDirectory, "screen"));
            Settle();
            return host;
        }

        /// <summary>Runs one command and returns the screen after it (a line saying why first, when it could not be done).</summary>
        public string Execute(string command)
        {
            var words = command.Trim().Split(' ', 2, StringSplitOptions.RemoveEmptyEntries);
            if (words.Length == 0)
                return Screen();
            var rest = words.Length > 1 ? words[1].Trim() : "";
            var problem = Act(words[0], rest);
            Settle();
            return problem == null ? Screen() : problem + "\n" + Screen();
        }

        private string Act(string verb, string rest)
        {
            var args = rest.Split(' ', 2, StringSplitOptions.RemoveEmptyEntries);
            switch (verb)
            {
                case "screen":
                    return null;
                case "tap" when args.Length == 1:
                    return Tap(args[0]) ? null : "can't tap " + args[0];
                case "longtap" when args.Length == 1:
                    var view = AndroidRuntime.FindView(args[0]);
                    return view != null && AndroidRuntime.LongTap(view) ? null : "can't long-tap " + args[0];
                case "tap" when rest.Split(' ', StringSplitOptions.RemoveEmptyEntries) is var w && w.Length == 3:
                    var inRow = AndroidRuntime.FindView(w[0]) is View rows && int.TryParse(w[1], out var r)
                        ? AndroidRuntime.FindView(rows, r, w[2]) : null;
                    return inRow != null && AndroidRuntime.Tap(inRow) ? null : $"can't tap {w[2]} in row {w[1]} of {w[0]}";
                case "tap" when args.Length == 2:
                case "longtap" when args.Length == 2:
                    var list = AndroidRuntime.FindView(args[0]);
                    return list != null && int.TryParse(args[1], out var row) && AndroidRuntime.TapRow(list, row, verb == "longtap")
                        ? null : $"no row {args[1]} in {args[0]}";
                case "pull" when args.Length == 1:
                    if (!(AndroidRuntime.FindView(args[0]) is SwipeRefreshLayout refresher))
                        return "can't pull " + args[0];
                    AndroidRuntime.Invoke(refresher.PullToRefresh);
                    return null;
                case "type" when args.Length >= 1:
                    var field = AndroidRuntime.FindView(args[0]);
                    return field != null && AndroidRuntime.Type(field, args.Length > 1 ? args[1] : "") ? null : "can't type into " + args[0];
                case "menu" when rest.Length > 0:
                    var items = AndroidRuntime.Menu;
                    var item = int.TryParse(rest, out var n) ? items.ElementAtOrDefault(n)
                        : items.FirstOrDefault(x => Title(x) == rest) ?? items.FirstOrDefault(x => Title(x).Contains(rest));
                    if (item == null)
                        return "no menu item " + rest;
                    AndroidRuntime.SelectMenuItem(item);
                    return null;
                case "back":
                    AndroidRuntime.Back();
                    return null;
                case "home":
                    AndroidRuntime.Home();
                    return null;
                case "open":
                    AndroidRuntime.Open();
                    return null;
                case "allow":
                case "deny":
                    if (AndroidRuntime.Invoke(() => AndroidRuntime.PendingPermissions) == null)
                        return "no permission prompt";
                    AndroidRuntime.AnswerPermissions(verb == "allow");
                    return null;
                case "wait" when int.TryParse(rest, out var ms):
                    Thread.Sleep(ms);
                    return null;
                default:
                    return "unknown command: " + (verb + " " + rest).Trim();
            }
        }

        /// <summary>A view by id name; over an open dialog, its button or item; or the snackbar's action.</summary>
        private static bool Tap(string target)
        {
            var dialog = AndroidRuntime.Invoke(() => AndroidRuntime.CurrentDialog);
            if (dialog != null && DialogButtons.TryGetValue(target, out var which))
            {
                var button = dialog.GetButton((int) which);
                return button != null && AndroidRuntime.Tap(button);
            }
            if (dialog != null && int.TryParse(target, out var index) && index >= 0 && index < dialog.Items.Count)
            {
                AndroidRuntime.Invoke(() => dialog.ClickItem(index));
                return true;
            }
            if (target == "snackbar")
                return AndroidRuntime.Invoke(() =>
                {
                    var snackbar = AndroidRuntime.CurrentSnackbar;
                    snackbar?.PerformAction();
                    return snackbar != null;
                });
            var view = AndroidRuntime.FindView(target);
            return view != null && AndroidRuntime.Tap(view);
        }

        /// <summary>
        /// Waits until the UI thread is idle; work the app sends off the UI thread (a server call) usually
        /// posts back within the pause after.
        /// </summary>
        private static void Settle()
        {
            AndroidRuntime.WaitIdle(10000);
            Thread.Sleep(150);
            AndroidRuntime.WaitIdle(10000);
        }

        private static string Title(IMenuItem item) => (item.TitleFormatted?.ToString() ?? "").TrimStart('*', ' ');

        /// <summary>What the screen shows: the activity and its views, the menu, an open dialog or prompt, toasts, snackbars, crashes.</summary>
        public string Screen()
        {
            var screen = new StringBuilder();
            AndroidRuntime.Invoke(() =>
            {
                var activity = AndroidRuntime.CurrentActivity;
                if (AndroidRuntime.InBackground)
                    screen.AppendLine("home screen (the app is in the background)");
                else if (activity == null)
                    screen.AppendLine("no activity");
                else
                {
                    screen.AppendLine($"activity {activity.GetType().Name}: {activity.Title}");
                    Views(activity.ContentFrame, screen, "  ");
                }
                var menu = AndroidRuntime.Menu;
                if (menu.Count > 0)
                    screen.AppendLine((AndroidRuntime.CurrentPopup != null ? "popup menu: " : "menu: ") + string.Join(" | ", menu.Select(Title)));
                var dialog = AndroidRuntime.CurrentDialog;
                if (dialog != null)
                {
                    screen.AppendLine("dialog: " + dialog.Title);
                    if (dialog.Message != null)
                        screen.AppendLine("  message: " + dialog.Message);
                    for (var i = 0; i < dialog.Items.Count; i++)
                        screen.AppendLine($"  item {i}: {dialog.Items[i]}");
                    if (dialog.ContentView != null)
                        Views(dialog.ContentView, screen, "  ");
                    var buttons = DialogButtons.Where(x => dialog.GetButton((int) x.Value) != null)
                        .Select(x => $"{x.Key} \"{dialog.GetButton((int) x.Value).Text}\"").ToList();
                    if (buttons.Count > 0)
                        screen.AppendLine("  buttons: " + string.Join(" | ", buttons));
                }
                var permissions = AndroidRuntime.PendingPermissions;
                if (permissions != null)
                    screen.AppendLine("permission prompt (allow/deny): " + string.Join(", ", permissions));
            });
            foreach (var message in AndroidRuntime.TakeMessages())
                screen.AppendLine(message);
            var errors = AndroidRuntime.Errors;
            for (; _errorsShown < errors.Count; _errorsShown++)
            {
                screen.AppendLine("crash: " + errors[_errorsShown].GetType().Name + ": " + errors[_errorsShown].Message);
                Console.Error.WriteLine(errors[_errorsShown]);
            }
            return screen.ToString().TrimEnd('\n');
        }

        /// <summary>Each shown view with an id, one a line; a list's rows, one a line, under it.</summary>
        private void Views(View view, StringBuilder screen, string indent)
        {
            if (view.Id != View.NoId && view.Id != Android.Resource.Id.Content)
                screen.Append(indent).AppendLine(Describe(view));
            if (view.Visibility != ViewStates.Visible || !(view is ViewGroup group))
                return;
            if (view is RecyclerView list)
            {
                var rows = list.Rows;
                for (var i = 0; i < rows.Count; i++)
                {
                    var row = new StringBuilder();
                    if (rows[i] != null)
                        Views(rows[i], row, "");
                    screen.Append(indent).Append($"  row {i}: ").AppendLine(row.ToString().TrimEnd('\n').Replace("\n", " | "));
                }
                return;
            }
            foreach (var child in group.ShownChildren.ToList())
                Views(child, screen, indent);
        }

        private string Describe(View view)
        {
            var name = AndroidRuntime.IdName(view.Id) ?? view.Id.ToString();
            var text = new StringBuilder(name).Append(' ').Append(view.GetType().Name);
            var field = view is TextInputLayout input ? input.EditText : view as TextView;
            if (field != null)
            {
                text.Append($" \"{field.Text.Replace("\n", "\\n")}\"");
                var hint = field.Hint ?? (view as TextInputLayout)?.Hint;
                if (string.IsNullOrEmpty(field.Text) && !string.IsNullOrEmpty(hint))
                    text.Append($" hint \"{hint}\"");
                if (field.Error != null)
                    text.Append($" error \"{field.Error}\"");
            }
            if (view is CompoundButton button)
                text.Append(button.Checked ? " checked" : " unchecked");
            if (view is ImageView image && image.Bitmap != null)
            {
                text.Append($" [image {image.Bitmap.Width}x{image.Bitmap.Height}]");
                if (image.ImageResource == 0 && image.Bitmap.Encoded != null)
                {
                    Directory.CreateDirectory(ImageDirectory);
                    var file = Path.Combine(ImageDirectory, name + ".png");
                    File.WriteAllBytes(file, image.Bitmap.Encoded);
                    text.Append(' ').Append(file);
                }
            }
            if (view is RecyclerView list)
                text.Append($" ({list.GetAdapter()?.ItemCount ?? 0} rows)");
            if (view is TabLayout tabs)
                text.Append($" ({tabs.TabCount} tabs, tab {tabs.SelectedTabPosition} selected)");
            if (!view.Enabled)
                text.Append(" disabled");
            if (view.Visibility != ViewStates.Visible)
                text.Append(" hidden");
            return text.ToString();
        }
    }
}
