/*
 * Three settable properties, an int and two strings, with no logic.
 */
namespace SplashyApp.Models
{
    public class MasterPageItem
    {
        public int id { get; set; }
        public string Title { get; set; }
        public string Icon { get; set; }
    }
}
