using System.Collections.Generic;

namespace DataTransfer.DTO
{
    /// <summary>A tree to tick: the crop fields by farm or by crop; a leaf's Data is its area.</summary>
    public class Tree
    {
        public Node RootNode { get; set; }

        public class Node
        {
            public int Id { get; set; }
            public string Text { get; set; }
            public bool Checked { get; set; }
            public decimal Data { get; set; }
            public List<Node> Nodes { get; set; } = new List<Node>();
        }
    }
}
