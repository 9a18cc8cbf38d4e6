using jalteNo.AuthoringTool.DataLayer.Pages;
using DevComponents.AdvTree;

namespace jalteNo.AuthoringTool
{
    static class TreeNodeBuffer
    {
        #region Fields

        private static Node mainTreeNode = new Node();
        private static Node quizTestTreeNode = new Node();

        #endregion
        #region Properties

        /// <summary>
        /// Gets or sets the main tree node.
        /// </summary>
        public static Node MainTreeNode
        {
            get { return TreeNodeBuffer.mainTreeNode; }
            set { TreeNodeBuffer.mainTreeNode = value; }
        }

        /// <summary>
        /// Gets or sets the quiz tree node.
        /// </summary>
        public static Node QuizTestTreeNode
        {
            get { return TreeNodeBuffer.quizTestTreeNode; }
            set { TreeNodeBuffer.quizTestTreeNode = value; }
        }
        #endregion
    }
}
