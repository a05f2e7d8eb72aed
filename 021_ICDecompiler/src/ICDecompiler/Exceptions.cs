using System;

namespace ICDecompiler
{
    /// <summary>
    /// A statement the visitors cannot handle; Reason (may be null) tells why.
    /// </summary>
    public class ParserException : Exception
    {
        public string Reason { get; private set; }

        public ParserException(string reason)
            : base(reason)
        {
            Reason = reason;
        }
    }

    /// <summary>
    /// An expression that cannot be evaluated.
    /// </summary>
    public class NonEvaluatableExpressionException : ParserException
    {
        public NonEvaluatableExpressionException(string reason)
            : base(reason)
        {
        }
    }

    /// <summary>
    /// An expression found where the control model does not expect one.
    /// </summary>
    public class ForbiddenLocationException : ParserException
    {
        public ForbiddenLocationException(string reason)
            : base(reason)
        {
        }
    }
}
