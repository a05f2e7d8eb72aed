// Stand-in for the host's managed API: the editor window in which the host shows a resource and
// an add-in's custom editor, and the selected tokens. No host command opens an editor.
using System.Collections.Generic;
using System.Windows.Forms;

namespace Pass.AddIn.Core
{
    public class CPAIResourceEditor : CPAIWrapperBase
    {
        private readonly CPAIResource _resource;
        private readonly PropSelectionType _display;

        public CPAIResourceEditor()
        {
        }

        /// <summary>Host side: an editor showing resource on the source or target side.</summary>
        public CPAIResourceEditor(CPAIResource resource, PropSelectionType display)
        {
            _resource = resource;
            _display = display;
            AttachToHost();
        }

        /// <summary>Host side: the custom editor's control.</summary>
        public Control Child { get; private set; }

        /// <summary>Host side: the token selected last, -1 for none.</summary>
        public int Selected { get; private set; } = -1;

        public PropSelectionType GetCurrentDisplay()
        {
            return _display;
        }

        public CPAIStringList GetStringList()
        {
            return _resource.GetStringList();
        }

        public void SetChild(Control child, bool resize)
        {
            Child = child;
        }

        public void Select(int index, bool select, bool scroll)
        {
            Selected = index;
        }
    }

    /// <summary>The tokens selected in an editor, by index in their resource.</summary>
    public class CPAITokenSelection : CPAIWrapperBase
    {
        private readonly CPAIResource _resource;
        private readonly List<int> _indexes = new List<int>();

        public CPAITokenSelection()
        {
        }

        /// <summary>Host side: the tokens at indexes of resource.</summary>
        public CPAITokenSelection(CPAIResource resource, params int[] indexes)
        {
            _resource = resource;
            _indexes.AddRange(indexes);
            AttachToHost();
        }

        public int GetCount()
        {
            return _indexes.Count;
        }

        /// <summary>The selected token at position; tokenIndex is its index in the resource.</summary>
        public CPAIToken GetToken(int position, ref int tokenIndex, bool source)
        {
            tokenIndex = _indexes[position];
            return _resource.GetToken(tokenIndex, false);
        }
    }

    /// <summary>What a custom editor tells the host about itself.</summary>
    public class CPAICEInfo : CPAIWrapperBase
    {
        public enmCustomEditorSizeMode SizeMode { get; set; }
        public enmCustomControlFlags Flags { get; set; }
    }
}
