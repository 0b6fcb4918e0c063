/*
 * Defines a fixed set of annotation kinds as static instances, each wrapping a distinct integer
 * from 1 to 5.
 */
namespace OutsideIn.Annotations
{
///<sumary>AnnotationTypeValue</sumary>
    public class AnnotationTypeValue
    {
        private readonly int m_value;

        /// <summary>
        /// Being private, this constructor limits the set to the five static fields below; the
        /// class has no equality override, so instances compare by reference.
        /// </summary>
        private AnnotationTypeValue(int value)
        {
            m_value = value;
        }

        ///<sumary>STICKY TYPE</sumary>
        public static readonly AnnotationTypeValue STICKY = new AnnotationTypeValue(1);
        ///<sumary>NORMAL TEXT</sumary>
        public static readonly AnnotationTypeValue HLTEXT = new AnnotationTypeValue(2);
        ///<sumary>HILITE AREA</sumary>
        public static readonly AnnotationTypeValue HLAREA = new AnnotationTypeValue(3);
        ///<sumary>HILITE STAMP</sumary>
        public static readonly AnnotationTypeValue STAMP = new AnnotationTypeValue(4);
        /// <summary>REDACT</summary>
        public static readonly AnnotationTypeValue REDACT = new AnnotationTypeValue(5);
    }
}
