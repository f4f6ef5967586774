/*
 * Common base of every row: name, standards and standards-name strings, each starting empty.
 */
namespace StandardContents.Data
{
    public class StandardContentsData
    {
        public string Name { get; set; } = string.Empty;

        public string Standards { get; set; } = string.Empty;

        public string StandardsName { get; set; } = string.Empty;


    }
}
