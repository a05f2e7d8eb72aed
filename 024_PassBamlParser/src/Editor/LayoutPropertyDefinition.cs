/*
 * Describes layout properties the editor can change, each in three forms: a display name, the WPF
 * DependencyProperty with a TypeConverter for its value, and a parser Property built from type and
 * property declarations tied to the PresentationFramework assembly name. The abstract base throws
 * from every member that is not overridden. Canvas.Left and Canvas.Top are attached properties on
 * Canvas with double values. Margin is a regular FrameworkElement property with Thickness values,
 * and its Dp is null.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.ComponentModel;

namespace Pass.BamlParser.Editor
{
    public abstract class AbstractLayoutProperty : ILayoutProperty
    {
        #region Field

        /// <summary>
        /// These initializers read DefaultAssemblies.Singleton when each instance is created, so an
        /// instance built before DefaultAssemblies.Init keeps the 4.0 default names even after Init
        /// runs.
        /// </summary>
        protected readonly string PresentationCoreAsm =  DefaultAssemblies.Singleton.PresentationCore;
        protected readonly string PresentationFrameworkAsm = DefaultAssemblies.Singleton.PresentationFramework;

        #endregion

        #region Ctors

        protected AbstractLayoutProperty()
        {
        }

        #endregion

        #region ILayoutProperty Members

        /// <summary>
        /// Every base member throws, so a subclass must override each member its callers use.
        /// </summary>
        public virtual string Name
        {
            get { throw new Exception("The method or operation is not implemented."); }
        }

        public virtual bool IsAttachedProperty
        {
            get { throw new Exception("The method or operation is not implemented."); }
        }

        public virtual Property ParserProperty
        {
            get { throw new Exception("The method or operation is not implemented."); }
        }

        public virtual DependencyProperty Dp
        {
            get { throw new Exception("The method or operation is not implemented."); }
        }

        public virtual TypeConverter Converter
        {
            get { throw new Exception("The method or operation is not implemented."); }
        }

        #endregion

    }

    class CanvasLeftProperty : AbstractLayoutProperty
    {
        #region Override Members

        public override System.ComponentModel.TypeConverter Converter
        {
            // Returns a new converter on each access; DoubleConverter turns text such as "12.5"
            // into the double that Canvas.Left holds.
            get { return new DoubleConverter(); }
        }

        public override bool IsAttachedProperty
        {
            get { return true; }
        }

        public override string Name
        {
            get
            {
                return "Canvas.Left";
            }
        }

        public override DependencyProperty Dp
        {
            get
            {
                return Canvas.LeftProperty;
            }
        }

        public override Property ParserProperty
        {
            get
            {
                // Builds a new parser property on each read. The declaring type is Canvas in
                // System.Windows.Controls, under the PresentationFramework name captured when this
                // object was created.
                TypeDeclaration dec = new TypeDeclaration("Canvas", "System.Windows.Controls", this.PresentationFrameworkAsm);
                Property property = new Property(PropertyType.Value);
                PropertyDeclaration declaration2 = new PropertyDeclaration("Left", dec);
                property.PropertyDeclaration = declaration2;
                return property;
            }
        }

        #endregion
    }

    class CanvasTopProperty : AbstractLayoutProperty
    {
        #region Override Members

        public override System.ComponentModel.TypeConverter Converter
        {
            get { return new DoubleConverter(); }
        }


        public override bool IsAttachedProperty
        {
            get { return true; }
        }

        public override string Name
        {
            get
            {
                return "Canvas.Top";
            }
        }

        public override DependencyProperty Dp
        {
            get
            {
                return Canvas.TopProperty;
            }
        }

        public override Property ParserProperty
        {
            get
            {
                TypeDeclaration dec = new TypeDeclaration("Canvas", "System.Windows.Controls", this.PresentationFrameworkAsm);
                Property property = new Property(PropertyType.Value);
                PropertyDeclaration declaration2 = new PropertyDeclaration("Top", dec);
                property.PropertyDeclaration = declaration2;
                return property;
            }
        }

        #endregion
    }

    public class MarginProperty : AbstractLayoutProperty
    {
        #region Override Members

        public override string Name
        {
            get
            {
                return "Margin";
            }
        }

        public override bool IsAttachedProperty
        {
            get { return false; }
        }

        public override Property ParserProperty
        {
            get
            {
                // Margin is declared on FrameworkElement in the System.Windows namespace, under
                // the same PresentationFramework name as the Canvas properties.
                TypeDeclaration dec = new TypeDeclaration("FrameworkElement", "System.Windows", this.PresentationFrameworkAsm);
                Property property = new Property(PropertyType.Value);
                PropertyDeclaration declaration2 = new PropertyDeclaration("Margin", dec);
                property.PropertyDeclaration = declaration2;
                return property;
            }
        }

        public override DependencyProperty Dp
        {
            // Returns null, so any caller that reads Dp must handle null for Margin.
            get { return null; }
        }

        public override TypeConverter Converter
        {
            get
            {
                // ThicknessConverter accepts one, two or four numbers separated by commas or
                // spaces, such as "5" or "1,2,3,4".
                return new ThicknessConverter();
            }
        }

        #endregion
    }
}
