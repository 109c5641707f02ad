// Stand-in for the resource ids of the AuditApp library: the app's Resource.UpdateIdValues()
// assigns them, as Xamarin does for a library's resources; nothing else reads them.
namespace AuditApp.Android
{
    public partial class Resource
    {
        public class Id { public static int intercept_suggestion_comment, intercept_suggestion_done, intercept_suggestion_header, intercept_suggestion_id; }
        public class Layout { public static int intercept_suggestion_layout; }
        public class String { public static int library_name; }
        public class Style { public static int intercept_suggestion_background, intercept_suggestion_commentstyle, intercept_suggestion_donebuttonstyle, intercept_suggestion_headerstyle, intercept_suggestion_idstyle; }
    }
}
