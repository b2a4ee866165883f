// Stand-in for the phone: hosts the real App off a phone, writes its screen as text to standard
// output and carries out the commands read from the input: tap X, type TEXT, back and quit.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Fruit_Astrology;
using Newtonsoft.Json;
using Rg.Plugins.Popup.Services;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace Host
{
    public static class Phone
    {
        static string propertiesPath;
        static readonly List<string> lines = new List<string>();
        static readonly Dictionary<string, Action> taps = new Dictionary<string, Action>();
        static Editor editor;
        static readonly MainThread mainThread = new MainThread();

        public static void Run(TextReader input, string propertiesFile)
        {
            Start(propertiesFile);
            for (var command = input.ReadLine()?.Trim(); command != null && command != "quit"; command = input.ReadLine()?.Trim())
                Execute(command);
        }

        public static void Start(string propertiesFile)
        {
            if (propertiesPath == null)
            {
                Device.PlatformServices = new Platform();
                DependencyService.Register<ISystemResourcesProvider, SystemResources>();
                DependencyService.Register<IDeserializer, PropertiesFile>();
                MessagingCenter.Subscribe<Page, AlertArguments>(typeof(Phone), Page.AlertSignalName, (page, alert) =>
                {
                    Console.WriteLine($"alert: {alert.Title}: {alert.Message} [{alert.Cancel}]");
                    // Each alert is written and then answered at once with false, the cancel
                    // answer, while on a phone the dialog stays open until the user picks a
                    // button.
                    alert.SetResult(false);
                });
            }
            propertiesPath = propertiesFile;
            mainThread.Run(() =>
            {
                // A new start shows no popup of an earlier one.
                PopupNavigation.Instance.PopAllAsync(false);
                new App().SendStart();
            });
            WriteScreen();
        }

        public static void Execute(string command)
        {
            Console.WriteLine($"> {command}");
            mainThread.Run(() =>
            {
                if (command.StartsWith("tap "))
                {
                    var name = command.Substring(4);
                    if (taps.TryGetValue(name, out var tap))
                        tap();
                    else
                        Console.WriteLine($"\"{name}\" is not on the screen.");
                }
                else if (command.StartsWith("type "))
                {
                    if (editor != null)
                        editor.Text = command.Substring(5);
                    else
                        Console.WriteLine("No text box is on the screen.");
                }
                else if (command == "back")
                {
                    if (PopupNavigation.Instance.PopupStack.Count > 0)
                        PopupNavigation.Instance.PopAsync();
                    else
                        Application.Current.MainPage.SendBackButtonPressed();
                }
                else
                    Console.WriteLine("Commands: tap X, type TEXT, back, quit.");
            });
            WriteScreen();
        }

        static void WriteScreen()
        {
            lines.Clear();
            taps.Clear();
            editor = null;
            var popups = PopupNavigation.Instance.PopupStack;
            Show(popups.Count > 0 ? popups[popups.Count - 1] : Application.Current.MainPage);
            Console.WriteLine(string.Join(Environment.NewLine, lines));
        }

        static void Show(Element element)
        {
            if (element is VisualElement visual && !visual.IsVisible)
                return;
            switch (element)
            {
                case NavigationPage navigation:
                    Show(navigation.CurrentPage);
                    return;
                case MasterDetailPage menu:
                    Show(menu.Master);
                    Show(menu.Detail);
                    return;
                case Page page:
                    // As a renderer would, so that the page's alerts reach the screen.
                    page.IsPlatformEnabled = true;
                    lines.Add($"--- {page.Title ?? page.GetType().Name} ---");
                    break;
                case Label label:
                    if (!string.IsNullOrEmpty(label.Text))
                        lines.Add(label.Text);
                    return;
                case Button button:
                    lines.Add($"[{button.Text}]");
                    taps[button.Text] = ((IButtonController)button).SendClicked;
                    return;
                case ImageButton imageButton:
                    lines.Add($"[{imageButton.StyleId}]");
                    taps[imageButton.StyleId] = ((IButtonController)imageButton).SendClicked;
                    return;
                case Image image:
                    lines.Add($"({(image.Source as FileImageSource)?.File ?? image.Source?.ToString()})");
                    return;
                case Editor textBox:
                    editor = textBox;
                    lines.Add($"<{textBox.Text}>");
                    return;
                case ListView list:
                    ShowList(list);
                    return;
            }
            foreach (var child in ((IElementController)element).LogicalChildren)
                Show(child);
        }

        static void ShowList(ListView list)
        {
            if (list.HeaderElement != null)
                Show(list.HeaderElement);
            var cells = ((ITemplatedItemsView<Cell>)list).TemplatedItems;
            for (int i = 0; i < cells.Count; i++)
            {
                int row = i, first = lines.Count;
                if (cells[i] is ViewCell cell)
                    Show(cell.View);
                var shown = lines.GetRange(first, lines.Count - first);
                lines.RemoveRange(first, shown.Count);
                lines.Add(string.Join(" ", shown));
                foreach (var text in shown)
                    taps[text] = () => list.NotifyRowTapped(0, row, null);
            }
        }

        class Platform : IPlatformServices
        {
            public bool IsInvokeRequired => SynchronizationContext.Current != mainThread;
            /// <summary>
            /// Posted work waits in the queue until the next command's Run takes it, while a
            /// phone's main thread takes it at any time.
            /// </summary>
            public void BeginInvokeOnMainThread(Action action) => mainThread.Post(_ => action(), null);
            public Ticker CreateTicker() => new InstantTicker();
            public Assembly[] GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies();
            // The text screen has no font sizes or colours of its own.
            public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes) => 14;
            public Color GetNamedColor(string name) => Color.Default;
            public OSAppTheme RequestedTheme => OSAppTheme.Unspecified;
            public string RuntimePlatform => Device.Android;
            // The phone's browser: the stand-in in Xamarin.Essentials.
            public void OpenUriAction(Uri uri) => Browser.OpenAsync(uri.ToString(), BrowserLaunchMode.External);
            /// <summary>
            /// These throw here, while on a phone Device.StartTimer repeats its callback and the
            /// others give hashes, streams or storage, or quit the app.
            /// </summary>
            public string GetHash(string input) => throw new NotSupportedException();
            public string GetMD5Hash(string input) => throw new NotSupportedException();
            public Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken) => throw new NotSupportedException();
            public IIsolatedStorageFile GetUserStoreForApplication() => throw new NotSupportedException();
            public void StartTimer(TimeSpan interval, Func<bool> callback) => throw new NotSupportedException();
            public void QuitApplication() => throw new NotSupportedException();
            public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint) => throw new NotSupportedException();
        }

        // The phone's main thread: the app's work and what is posted back to it run here one at a
        // time, and each command ends when the work it started is done.
        class MainThread : SynchronizationContext
        {
            readonly BlockingCollection<Action> work = new BlockingCollection<Action>();
            int operations;

            public override void Post(SendOrPostCallback callback, object state) => work.Add(() => callback(state));
            public override void OperationStarted() => Interlocked.Increment(ref operations);
            public override void OperationCompleted()
            {
                // Run returns once no async void method started under this context is pending and
                // the queue is empty, which a phone's main thread never does; the empty action
                // wakes a Take that is still waiting for the last completion.
                if (Interlocked.Decrement(ref operations) == 0)
                    work.Add(() => { });
            }

            public void Run(Action action)
            {
                var previous = Current;
                SetSynchronizationContext(this);
                try
                {
                    action();
                    while (Volatile.Read(ref operations) > 0 || work.Count > 0)
                        work.Take()();
                }
                finally
                {
                    SetSynchronizationContext(previous);
                }
            }
        }

        // Animations end at once.
        class InstantTicker : Ticker
        {
            public override bool SystemEnabled => false;
            protected override void EnableTimer() { }
            protected override void DisableTimer() { }
        }

        class SystemResources : ISystemResourcesProvider
        {
            /// <summary>
            /// System styles such as Device.Styles.TitleStyle resolve to nothing here, while a
            /// phone's platform fills this dictionary with them.
            /// </summary>
            public IResourceDictionary GetSystemResources() => new ResourceDictionary();
        }

        // Keeps Application.Properties in a file, so they outlive a restart.
        class PropertiesFile : IDeserializer
        {
            /// <summary>
            /// After a restart Json.NET gives booleans back as bool but whole numbers as long, so
            /// an int that was stored comes back as a long here, unlike on a phone.
            /// </summary>
            public Task<IDictionary<string, object>> DeserializePropertiesAsync() =>
                Task.FromResult<IDictionary<string, object>>(File.Exists(propertiesPath)
                    ? JsonConvert.DeserializeObject<Dictionary<string, object>>(File.ReadAllText(propertiesPath))
                    : new Dictionary<string, object>());

            public Task SerializePropertiesAsync(IDictionary<string, object> properties)
            {
                File.WriteAllText(propertiesPath, JsonConvert.SerializeObject(properties));
                return Task.CompletedTask;
            }
        }
    }
}
