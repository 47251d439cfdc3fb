/*
 * Pairs a title with a format string; both are set once in the constructor and are readonly, so an
 * instance never changes afterwards.
 */
namespace MiteVio.DRADEBEX.ClientUtilities.CSV {
    internal sealed class DataDefinition {

        private readonly string title;
        private readonly string format;

        public string Title {
            get {
                return title;
            }
        }

        public string Format {
            get {
                return format;
            }
        }

        public DataDefinition(string title, string format) {
            this.title = title;
            this.format = format;
        }
    }
}
