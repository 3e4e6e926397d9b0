/*
 * Empty base type that every page data class here derives from.
 */
namespace UIData {
    internal class DataBase {
        public DataBase() {
        }
    }
}
