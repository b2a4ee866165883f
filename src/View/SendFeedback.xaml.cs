/*
 * Shows a popup where the user types feedback and posts it to a remote feedback service, then
 * reports the outcome and closes itself. Submit_Clicked checks connectivity and that the text is
 * not empty. It then calls GetLocalIpAddress to fill IpAddress, hides the form, and calls load,
 * which forwards to Sendfeedback. That call must come after GetLocalIpAddress, or the "ip"
 * parameter goes out empty. Sendfeedback returns an ApiProperty whose Posted and Error values
 * choose which alert the user sees.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Plugin.Connectivity;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using RestSharp;
using System;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Fruit_Astrology.View
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SendFeedback : PopupPage
    {
        /// <summary>
        /// Static, so every instance shares it; it holds the last parsed "result" flag and is read
        /// back into ApiProperty.Posted.
        /// </summary>
        public static bool Value;
        /// <summary>
        /// Stays null until GetLocalIpAddress finds an address.
        /// </summary>
        public string IpAddress;
        public SendFeedback()
        {
            InitializeComponent();
            // Submit_Clicked hides these same parts once sending starts.
            FeedBackGrid.IsVisible = true;
            Heading.IsVisible = true;
            main2.IsVisible = true;
        }

        /// <summary>
        /// Returns null on empty text, which Submit_Clicked reports as a generic error; otherwise
        /// it turns off background-tap closing on feedback before sending under the fixed app name.
        /// </summary>
        public async Task<ApiProperty> load()
        {
            if (!String.IsNullOrEmpty(FeedBack.Text))
            {
                feedback.CloseWhenBackgroundIsClicked = false;
                string message = FeedBack.Text;
                string appname = "FruitAstrology";
                return await Sendfeedback(message, appname, IpAddress);
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// Close PopUp Button Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void btnClose_Clicked(object sender, EventArgs e)
        {
            // Each ScaleTo is awaited, so the 100 ms grow and 100 ms spring-back finish before the
            // popup is popped.
            await Close.ScaleTo(1.2, 100);
            await Close.ScaleTo(1, 100, Easing.SpringOut);

            await Rg.Plugins.Popup.Services.PopupNavigation.Instance.PopAsync(true);
        }
        private async void Submit_Clicked(object sender, EventArgs e)
        {
            await Submit.ScaleTo(1.2, 100);
            await Submit.ScaleTo(1, 100, Easing.SpringOut);
            // Without a connection, NointernetPage is pushed and the popup is removed, with no
            // send attempted.
            if (CrossConnectivity.Current.IsConnected)
            {
                if (!String.IsNullOrEmpty(FeedBack.Text))
                {
                    // Runs before load so IpAddress is set when Sendfeedback reads it.
                    GetLocalIpAddress();
                    main2.IsVisible = false;
                    Heading.IsVisible = false;
                    SubHeading.Text = null;
                    FeedBackGrid.IsVisible = false;
                    ApiProperty api = await load();
                    if (api != null)
                    {
                        // If the reply was {"result": false}, Posted is false and Error is null,
                        // so neither of the first two branches matches and the generic message is
                        // shown.
                        if(api.Posted && String.IsNullOrEmpty(api.Error))
                        {
                            await DisplayAlert("Feedback", "Thanks for your Suggestion", "Ok");
                            await Rg.Plugins.Popup.Services.PopupNavigation.Instance.PopAsync(true);
                        }
                        else if(api.Posted == false && (!String.IsNullOrEmpty(api.Error)))
                        {
                            await DisplayAlert("Error", api.Error, "Ok");
                            await Rg.Plugins.Popup.Services.PopupNavigation.Instance.PopAsync(true);
                        }
                        else
                        {
                            await DisplayAlert("Error", "Something went wrong, please try again after sometime", "Ok");
                            await Rg.Plugins.Popup.Services.PopupNavigation.Instance.PopAsync(true);
                        }
                    }
                    else
                    {                        
                        await DisplayAlert("Error", "Something went wrong, please try again after sometime", "Ok");
                        await Rg.Plugins.Popup.Services.PopupNavigation.Instance.PopAsync(true);
                    }

                }
                else
                {
                    // The popup stays open here, so the user can type and submit again.
                    await DisplayAlert("Feedback", "Please Enter The Feedback First", "Done");
                }

            }
            else
            {
                await Navigation.PushAsync(new Fruit_Astrology.Views.NointernetPage());
                await Rg.Plugins.Popup.Services.PopupNavigation.Instance.PopAsync(true);
            }

        }
        /// <summary>
        /// Gets the device's IP address that is sent with the feedback
        /// </summary>
        public void GetLocalIpAddress()
        {
            var host = Dns.GetHostEntry(Dns.GetHostName());
            // Takes whichever address the host-name lookup lists first.
            var localIp = Dns.GetHostAddresses(Dns.GetHostName()).FirstOrDefault();

            // If the lookup returns nothing, IpAddress keeps its earlier value.
            if (localIp != null)
            {
                IpAddress = localIp.ToString();
            }
        }

        public async Task<ApiProperty> Sendfeedback(string message, string appname, string ip)
        {
            ApiProperty api = new View.SendFeedback.ApiProperty();
            // The base comes from FEEDBACK_API_URL when set, else the default, and "feedback" is
            // appended directly, so a base without a trailing slash joins badly.
            var url = string.Format((Environment.GetEnvironmentVariable("FEEDBACK_API_URL") ?? "https://feedback.example/api/") + "feedback");
            var client = new RestClient(url);
            var request = new RestRequest();
            request.Method = Method.POST;
            // These ServicePointManager settings are process-wide: idle connections close after
            // 1000 ms and TLS 1.2 is selected.
            ServicePointManager.MaxServicePointIdleTime = 1000;
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            request.AddParameter("secret", "YOUR_API_SECRET");
            request.AddParameter("message", message);
            request.AddParameter("appname", appname);
            request.AddParameter("ip", ip);
            // The UI thread stays free until the service replies or fails.
            IRestResponse response = await client.ExecuteAsync(request);            
            // A transport failure returns at once with Posted false and the client's error text.
            if (!string.IsNullOrEmpty(response.ErrorMessage))
            {
                api.Posted = false;
                api.Error = response.ErrorMessage;
                return api;
            }
            else
            {
                // Only a successful transport (no error message) reaches this line. A body that is
                // not a JSON object with a boolean "result" field counts as not posted.
                try
                {
                    Value = ((JObject)JsonConvert.DeserializeObject(response.Content))["result"].Value<bool>();
                }
                catch (Exception)
                {
                    Value = false;
                }
            }

            // Error is cleared, so a false result here leads Submit_Clicked to its generic-error
            // branch.
            api.Posted = Value;
            api.Error = null;
            return api;
        }
        /// <summary>
        /// Carries the outcome of one send: Posted reflects the server's result flag, and Error
        /// holds transport error text or null.
        /// </summary>
        public class ApiProperty
        {
            public bool Posted { get; set; }
            public string Error{ get; set; }
        }
    }
}
