/*
 * Plugs a glossary translator into the add-in framework by overriding its factory method.
 */
using Pass.AddIn.Core;
using Pass.AddIn.Framework;

namespace VelnoBex
{
    class GlossaryTranslationComponent : GlossaryTranslation
    {        
        public override IPAINetGlossaryTranslator GetGlossaryTranslator()
        {
            // Each call builds a new translator from this component's application tools and
            // add-in.
            return new GlossaryTranslator(this.ApplicationTools, this.PAIAddIn);
        }
    }
}
