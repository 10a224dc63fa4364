// Stand-in for the program's string pool, which hides its own strings from a reader.
// It decodes nothing: each GetStringN returns an opaque token of its own index ("s" + N), and the
// .resx files and the message table are keyed by those tokens. Index 0 is the empty string.
namespace Localization
{
    public static class StringPool
    {
        public static string GetString0() { return string.Empty; }
        public static string GetString15() { return "s15"; }
        public static string GetString16() { return "s16"; }
        public static string GetString138() { return "s138"; }
        public static string GetString207() { return "s207"; }
        public static string GetString221() { return "s221"; }
        public static string GetString225() { return "s225"; }
        public static string GetString234() { return "s234"; }
        public static string GetString255() { return "s255"; }
        public static string GetString549() { return "s549"; }
        public static string GetString550() { return "s550"; }
        public static string GetString551() { return "s551"; }
        public static string GetString552() { return "s552"; }
        public static string GetString553() { return "s553"; }
        public static string GetString554() { return "s554"; }
        public static string GetString555() { return "s555"; }
        public static string GetString556() { return "s556"; }
        public static string GetString557() { return "s557"; }
        public static string GetString558() { return "s558"; }
        public static string GetString559() { return "s559"; }
        public static string GetString564() { return "s564"; }
        public static string GetString565() { return "s565"; }
        public static string GetString566() { return "s566"; }
        public static string GetString567() { return "s567"; }
        public static string GetString568() { return "s568"; }
        public static string GetString569() { return "s569"; }
        public static string GetString570() { return "s570"; }
        public static string GetString571() { return "s571"; }
        public static string GetString572() { return "s572"; }
        public static string GetString573() { return "s573"; }
        public static string GetString574() { return "s574"; }
        public static string GetString575() { return "s575"; }
        public static string GetString576() { return "s576"; }
        public static string GetString577() { return "s577"; }
        public static string GetString578() { return "s578"; }
        public static string GetString579() { return "s579"; }
        public static string GetString580() { return "s580"; }
        public static string GetString581() { return "s581"; }
        public static string GetString582() { return "s582"; }
        public static string GetString583() { return "s583"; }
        public static string GetString584() { return "s584"; }
        public static string GetString585() { return "s585"; }
        public static string GetString586() { return "s586"; }
        public static string GetString587() { return "s587"; }
        public static string GetString588() { return "s588"; }
        public static string GetString589() { return "s589"; }
        public static string GetString590() { return "s590"; }
        public static string GetString591() { return "s591"; }
        public static string GetString592() { return "s592"; }
        public static string GetString593() { return "s593"; }
    }
}
