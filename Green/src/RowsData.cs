/*
 * Plain row record holding a position, a string id and a name.
 */
using System;

namespace Green
{
    public class RowsData
    {
        public int Index { get; set; }
        public string Id { get; set; }
        public string Name { get; set; }

    }
}
