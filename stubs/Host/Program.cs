// Stand-in for the phone: starts the app and shows its screen as text, taking typed taps.
using System;
using System.IO;

Host.Phone.Run(Console.In, Path.Combine(AppContext.BaseDirectory, "properties.json"));
