/*
 * Defines guard conditions for behavior tree nodes. Each Evaluate receives the input object passed
 * to Node.Evaluate and returns whether the node may run. Constant, negation and two-operand AND,
 * OR and XOR conditions nest into trees, and TPrecondition adapts a delegate.
 */
using System;

namespace BehaviorTree
{
    using PC = BehaviorTree.Precondition;

    public abstract class Precondition
    {
        public abstract bool Evaluate ( object context );
    }

    public class PreconditionTRUE : PC
    {
        public override bool Evaluate ( object context )
        {
            return true;
        }
    }

    public class PreconditionFALSE : PC
    {
        public override bool Evaluate ( object context )
        {
            return false;
        }
    }


    #region logic
    public class PreconditionNOT : PC
    {
        private PC m_lhs;
        public PreconditionNOT ( PC lhs ) { m_lhs = lhs; }
        public override bool Evaluate ( object context ) { return !m_lhs.Evaluate ( context ); }
    }

    public class PreconditionAND : PC
    {
        private PC m_lhs;
        private PC m_rhs;
        public PreconditionAND ( PC lhs, PC rhs ) { m_lhs = lhs; m_rhs = rhs; }
        /// <summary>
        /// &amp;&amp; short-circuits, so m_rhs is skipped when m_lhs is false. OR likewise skips
        /// m_rhs when m_lhs is true, while XOR always evaluates both operands.
        /// </summary>
        public override bool Evaluate ( object context ) { return m_lhs.Evaluate ( context ) && m_rhs.Evaluate ( context ); }
    }

    public class PreconditionOR : PC
    {
        private PC m_lhs;
        private PC m_rhs;
        public PreconditionOR ( PC lhs, PC rhs ) { m_lhs = lhs; m_rhs = rhs; }
        public override bool Evaluate ( object context ) { return m_lhs.Evaluate ( context ) || m_rhs.Evaluate ( context ); }
    }

    public class PreconditionXOR : PC
    {
        private PC m_lhs;
        private PC m_rhs;
        public PreconditionXOR ( PC lhs, PC rhs ) { m_lhs = lhs; m_rhs = rhs; }
        public override bool Evaluate ( object context ) { return m_lhs.Evaluate ( context ) ^ m_rhs.Evaluate ( context ); }
    }
    #endregion

    public class TPrecondition : PC
    {
        private Func<object, bool> m_evaluator;
        public TPrecondition ( Func<object, bool> func ) { m_evaluator = func; }
        /// <summary>
        /// A null delegate counts as true, so it never blocks a node.
        /// </summary>
        public override bool Evaluate ( object context ) { return m_evaluator == null ? true : m_evaluator ( context ); }
    }

}
