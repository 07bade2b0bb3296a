/*
 * Runs a behavior tree where each parent drives a node through three calls. Evaluate decides
 * whether the node can run this frame, checking its Precondition first and then the node's own
 * test. Tick advances the node and returns a RunningStatus, and Transition interrupts and resets
 * it. Selectors record the child they picked during Evaluate, so Evaluate must precede Tick; they
 * tick only that child and transition the one running before whenever the choice changes.
 * NodeTerminal is the leaf that maps ticks onto DoEnter, DoExecute and DoExit, and it reports the
 * running leaf to every ancestor through SetActiveNode.
 */
using System;
using System.Collections.Generic;

namespace BehaviorTree
{
    using UnityEngine;

    /// <summary>
    ///节点基类
    /// </summary>
    public class Node
    {
        /// <summary>
        /// Created on the first AddChild, so a node built without children keeps this null;
        /// CheckIndex and the composite overrides test for null rather than for an empty list.
        /// </summary>
        protected List<Node> m_children;

        private string m_name = string.Empty;
        protected Node m_parent;
        /// <summary>
        /// The running leaf as last reported through SetActiveNode, and the one reported before it.
        /// </summary>
        protected Node m_activeNode;
        protected Node m_lastActiveNode;

        protected Precondition m_precondition;

        /// <param name="pred">节点前置条件 默认为null</param>
        /// <param name="name">节点名字 默认名字为空</param>
        /// <param name="children">子节点</param>
        public Node ( Precondition pred = null, string name = null, params Node[] children )
        {
            m_name = name ?? string.Empty;
            m_parent = parent;
            m_precondition = pred;

            if ( children != null )
            {
                for ( int i = 0; i < children.Length; i++ )
                {
                    AddChild ( children[i] );
                }
            }
        }

        public Node parent
        {
            get { return m_parent; }
            set { m_parent = value; }
        }

        public string name
        {
            get { return m_name; }
            set { m_name = value; }
        }

        /// <summary>
        /// Records n and keeps the previous value in m_lastActiveNode, then repeats the call up the
        /// parent chain so every ancestor up to the root holds the same leaf. Passing null, as
        /// NodeTerminal does when it exits or is transitioned, clears it along the whole chain.
        /// </summary>
        public void SetActiveNode ( Node n )
        {
            m_lastActiveNode = m_activeNode;
            m_activeNode = n;
            if ( m_parent != null )
                m_parent.SetActiveNode ( n );
        }

        /// <summary>
        /// 设置节点前置条件 返回this
        /// </summary>
        public Node SetPrecondition ( Precondition p )
        {
            // Setting the same instance again changes nothing; returning this lets the call be
            // chained onto a constructor.
            if ( m_precondition != p )
            {
                if ( m_precondition != null )
                {
                    m_precondition = null;
                }

                m_precondition = p;
            }

            return this;
        }

        /// <summary>
        /// 添加子节点 返回this
        /// </summary>
        public Node AddChild ( Node n )
        {
            // n must not be null, because its parent is assigned after it is added. The child is
            // not removed from a previous parent's list, so adding one node to two parents leaves
            // both holding it while its parent points at the last one.
            if ( m_children == null )
                m_children = new List<Node> ();

            m_children.Add ( n );
            n.parent = this;
            return this;
        }

        /// <summary>
        /// 条件评估
        /// </summary>
        public bool Evaluate ( object input )
        {
            // DoEvaluate runs only when the precondition is null or passes, because &&
            // short-circuits. Selectors store their chosen child inside DoEvaluate, so a failing
            // precondition leaves the choice from the previous evaluation in place.
            return ( m_precondition == null || m_precondition.Evaluate ( input ) ) && DoEvaluate ( input );
        }

        /// <summary>
        /// 变换状态
        /// </summary>
        public void Transition ( object input )
        {
            DoTransition ( input );
        }

        /// <summary>
        /// 运行节点
        /// </summary>
        /// <returns>返回运行状态</returns>
        public RunningStatus Tick ( object input, object output )
        {
            return DoTick ( input, output );
        }

        /// <summary>
        /// A plain Node always passes evaluation, ignores Transition and finishes on its first
        /// Tick.
        /// </summary>
        protected virtual bool DoEvaluate ( object input )
        {
            return true;
        }

        protected virtual void DoTransition ( object input )
        {
        }

        protected virtual RunningStatus DoTick ( object input, object output )
        {
            return RunningStatus.Finish;
        }

        /// <summary>
        /// Returns false for the -1 "nothing selected" sentinel, for any index past the end, and
        /// when the node has no children list.
        /// </summary>
        protected bool CheckIndex ( int index )
        {
            return m_children != null && index >= 0 && index < m_children.Count;
        }
    }

    //优先级条件满足选择器，从左到右遍历子节点，若子节点满足条件则停止遍历。当子节点满足条件TRUE时，会暂停当前执行的Node，
    //转而执行TRUE对应的子节点。直到该子节点不满足条件FALSE或运行完成，当前高一级的node才会恢复运行执行自己的下一个子节点
    public class PrioritySelector : Node
    {
        /// <summary>
        /// m_curSelectedIndex is the child chosen by the latest DoEvaluate, and m_lastSelectedIndex
        /// is the child being ticked; -1 in either means none.
        /// </summary>
        protected int m_curSelectedIndex = -1;
        protected int m_lastSelectedIndex = -1;

        public PrioritySelector ( Precondition pred = null, string name = null, params Node[] children )
            : base ( pred, name, children )
        {
        }

        protected override bool DoEvaluate ( object input )
        {
            // The index is reset first, so a frame in which no child passes leaves no choice from
            // earlier. Children are tried in list order and the first that passes wins, so earlier
            // children take priority.
            m_curSelectedIndex = -1;
            if ( m_children != null )
            {
                for ( int i = 0; i < m_children.Count; i++ )
                {
                    Node node = m_children[i];
                    if ( node.Evaluate ( input ) )
                    {
                        m_curSelectedIndex = i;
                        if ( BTDebugger.enabled )
                        {
                            Node n = m_children[m_curSelectedIndex];
                            BTDebugger.frameRecord.AppendFormat ( "PrioritySelector[{0}] select {1}\n", name, n.name );
                        }
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Interrupts the child that was running and forgets it, so the next Tick starts from
        /// whatever DoEvaluate chose.
        /// </summary>
        protected override void DoTransition ( object input )
        {
            if ( CheckIndex ( m_lastSelectedIndex ) )
            {
                m_children[m_lastSelectedIndex].Transition ( input );
            }

            m_lastSelectedIndex = -1;
        }

        protected override RunningStatus DoTick ( object input, object output )
        {
            RunningStatus status = RunningStatus.Finish;

            // A different child won this frame, so the one that was running is transitioned before
            // switching. For example, if child 2 is executing and child 0's condition becomes
            // true, child 2 gets Transition and child 0 is ticked. When DoEvaluate found nothing
            // (-1), no switch happens and the child that was running keeps being ticked.
            if ( CheckIndex ( m_curSelectedIndex ) && m_lastSelectedIndex != m_curSelectedIndex )
            {
                if ( CheckIndex ( m_lastSelectedIndex ) )
                {
                    Node sel = m_children[m_lastSelectedIndex];
                    sel.Transition ( input );
                }

                m_lastSelectedIndex = m_curSelectedIndex;
            }

            if ( CheckIndex ( m_lastSelectedIndex ) )
            {
                Node sel = m_children[m_lastSelectedIndex];
                status = sel.Tick ( input, output );

                // Once the child returns anything other than Executing, it is forgotten. If it is
                // selected again on the next frame, it is ticked without a Transition call first.
                if ( status != RunningStatus.Executing )
                {
                    m_lastSelectedIndex = -1;
                }
            }
            return status;
        }
    }

    /// <summary>
    /// 非优先级条件满足选择器
    /// 如果当前运行的节点条件满足则继续运行，否则评估其他可满足条件的节点，优先执行当前条件选中节点
    /// </summary>
    public class NonePrioritySelector : PrioritySelector
    {
        public NonePrioritySelector ( Precondition pred = null, string name = null, params Node[] children )
            : base ( pred, name, children )
        {
        }

        /// <summary>
        /// The child chosen before is checked again first and kept while its condition holds, even
        /// if an earlier sibling now passes; only when it fails does the left-to-right search run.
        /// m_curSelectedIndex is not cleared when a child finishes, so a finished child that still
        /// passes is picked again ahead of earlier siblings.
        /// </summary>
        protected override bool DoEvaluate ( object input )
        {
            if ( CheckIndex ( m_curSelectedIndex ) )
            {
                Node node = m_children[m_curSelectedIndex];
                if ( node.Evaluate ( input ) )
                {
                    return true;
                }
            }

            return base.DoEvaluate ( input );
        }
    }

    //顺序节点，仅运行第一个满足条件的子节点的Tick
    //一旦子节点无条件满足，序列节点也一直Evaluate为TRUE对应的子节点，不会对其它节点产生作用
    //子节点只有运行完一次(返回Finish)，才会运行序列节点的下一个子节点
    public class Sequence : Node
    {
        /// <summary>
        /// Holds -1 while the sequence is idle; otherwise it is the index of the child being
        /// ticked.
        /// </summary>
        private int m_currentNodeIndex;

        public Sequence ( Precondition pred = null, string name = null, params Node[] children )
            : base ( pred, name, children )
        {
            m_currentNodeIndex = -1;
        }

        protected override bool DoEvaluate ( object input )
        {
            // Only one child's condition is checked: child 0 when the sequence is idle, otherwise
            // the child in progress. Later children are checked only once the sequence reaches
            // them.
            int startIndex = m_currentNodeIndex == -1 ? 0 : m_currentNodeIndex;
            if ( CheckIndex ( startIndex ) )
            {
                Node node = m_children[startIndex];
                if ( node.Evaluate ( input ) )
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Interrupts the child in progress and rewinds the sequence to child 0.
        /// </summary>
        protected override void DoTransition ( object input )
        {
            if ( CheckIndex ( m_currentNodeIndex ) )
            {
                Node node = m_children[m_currentNodeIndex];
                node.Transition ( input );
            }

            m_currentNodeIndex = -1;
        }

        protected override RunningStatus DoTick ( object input, object output )
        {
            RunningStatus status = RunningStatus.Finish;

            if ( m_currentNodeIndex == -1 )
            {
                m_currentNodeIndex = 0;
            }

            if ( m_children != null )
            {
                Node node = m_children[m_currentNodeIndex];
                status = node.Tick ( input, output );

                // A finished child moves the index on, and only one child is ticked per call. With
                // three children, child 0 finishing sets the index to 1 and returns Executing so
                // the parent keeps ticking. When child 2 finishes, the index becomes 3, which
                // equals Count, so the sequence rewinds to -1 and reports Finish.
                if ( status == RunningStatus.Finish )
                {
                    m_currentNodeIndex++;
                    if ( m_currentNodeIndex == m_children.Count )
                    {
                        m_currentNodeIndex = -1;
                    }
                    else
                    {
                        status = RunningStatus.Executing;
                    }
                }
            }

            // Any child status ordered below Executing also rewinds the sequence, so its next run
            // starts at child 0.
            if ( status < RunningStatus.Executing )
            {
                m_currentNodeIndex = -1;
            }
            return status;
        }
    }

    /// <summary>
    /// 终结节点
    /// </summary>
    public class NodeTerminal : Node
    {
        /// <summary>
        /// m_needExit is true between DoEnter and DoExit, so DoExit runs only for a node that was
        /// entered. m_status steps from Ready to Running to Finish and back to Ready.
        /// </summary>
        private bool m_needExit;
        private TerminalNodeStatus m_status = TerminalNodeStatus.Ready;

        public NodeTerminal ( Precondition pred = null, string name = null, params Node[] children )
            : base ( pred, name, children )
        {

        }

        protected override void DoTransition ( object input )
        {
            // If the node is interrupted after DoEnter, DoExit receives ERROR_Transition instead
            // of a real result. The node is then reset to Ready and cleared as the active node in
            // every ancestor.
            if ( m_needExit )
            {
                if ( BTDebugger.enabled )
                {
                    BTDebugger.frameRecord.AppendFormat ( "Node [{0}] DoExit {1}\n", name, RunningStatus.ERROR_Transition );
                }
                DoExit ( input, RunningStatus.ERROR_Transition );
            }
            SetActiveNode ( null );
            m_status = TerminalNodeStatus.Ready;
            m_needExit = false;
        }

        protected override RunningStatus DoTick ( object input, object output )
        {
            RunningStatus status = RunningStatus.Finish;

            // On the first tick DoEnter and DoExecute run in the same call, so a one-frame action
            // enters, executes and exits within a single Tick.
            if ( m_status == TerminalNodeStatus.Ready )
            {
                if ( BTDebugger.enabled )
                {
                    BTDebugger.frameRecord.AppendFormat ( "Node [{0}] DoEnter\n", name );
                }
                DoEnter ( input );
                m_needExit = true;
                m_status = TerminalNodeStatus.Running;
                SetActiveNode ( this );
            }

            if ( m_status == TerminalNodeStatus.Running )
            {
                if ( BTDebugger.enabled )
                {
                    BTDebugger.frameRecord.AppendFormat ( "Node [{0}] DoExecute\n", name );
                }
                status = DoExecute ( input, output );
                SetActiveNode ( this );

                // Finish, or any status ordered below Executing, ends the node. Any other status
                // keeps it Running, and the next Tick calls DoExecute again without DoEnter.
                if ( status == RunningStatus.Finish || status < RunningStatus.Executing )
                {
                    m_status = TerminalNodeStatus.Finish;
                }
            }

            // DoExit gets the same status that is returned to the parent, and the node goes back
            // to Ready so its next Tick enters afresh.
            if ( m_status == TerminalNodeStatus.Finish )
            {
                if ( m_needExit )
                {
                    if ( BTDebugger.enabled )
                    {
                        BTDebugger.frameRecord.AppendFormat ( "Node [{0}] DoExit {1}\n", name, status );
                    }
                    DoExit ( input, status );
                }

                m_status = TerminalNodeStatus.Ready;
                m_needExit = false;
                SetActiveNode ( null );
                return status;
            }

            return status;
        }

        /// <summary>
        /// Subclass hooks: DoEnter runs once per run and DoExecute on every tick while running.
        /// DoExit runs once per entered run, with either the final status or ERROR_Transition.
        /// </summary>
        protected virtual void DoEnter ( object input )
        {
        }

        protected virtual RunningStatus DoExecute ( object input, object output )
        {
            return RunningStatus.Finish;
        }

        protected virtual void DoExit ( object input, RunningStatus exitId )
        {
        }
    }

    //并行节点一个体现应用是只要有一个子节点满足条件则暂停当前运行的Node，并执行该满足条件子节点直到该节点运行返回Finish，
    //则并行节点的所有子节点重置状态。原当前运行的节点继续运行
    public class NodeParallel : Node
    {
        /// <summary>
        /// Holds one status per child and is kept the same length as m_children by ResizeStatus;
        /// Executing means the child still has to be ticked.
        /// </summary>
        private List<RunningStatus> m_childNodeStatus;
        /// <summary>
        /// Or finishes as soon as any child stops, while And waits for all of them. Only a subclass
        /// can change the mode, through SetFinishCondition.
        /// </summary>
        private ParallelFinishCondition m_finishCondition = ParallelFinishCondition.Or;

        public NodeParallel ( Precondition pred = null, string name = null, params Node[] children )
            : base ( pred, name, children )
        {

        }

        /// <summary>
        /// Trims or pads the list to count entries; padding uses Executing, so new children start
        /// out needing ticks.
        /// </summary>
        private void ResizeStatus ( int count )
        {
            if ( count > 0 )
            {
                if ( m_childNodeStatus == null )
                {
                    m_childNodeStatus = new List<RunningStatus> ();
                }

                if ( count < m_childNodeStatus.Count )
                {
                    m_childNodeStatus.RemoveRange ( count, m_childNodeStatus.Count - count );
                }
                else if ( count > m_childNodeStatus.Count )
                {
                    for ( int i = m_childNodeStatus.Count; i < count; i++ )
                    {
                        m_childNodeStatus.Add ( RunningStatus.Executing );
                    }
                }
            }
            else
            {
                m_children = null;
            }
        }

        /// <summary>
        /// Every child must pass, unlike in a selector; a parallel node without children passes
        /// this check.
        /// </summary>
        protected override bool DoEvaluate ( object input )
        {
            if ( m_children != null )
            {
                for ( int i = 0; i < m_children.Count; i++ )
                {
                    Node node = m_children[i];
                    if ( !node.Evaluate ( input ) )
                    {
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Resets every status to Executing and transitions each child, including children that had
        /// already stopped.
        /// </summary>
        protected override void DoTransition ( object input )
        {
            if ( m_children != null && m_children.Count > 0 )
            {
                ResizeStatus ( m_children.Count );
                for ( int i = 0; i < m_childNodeStatus.Count; i++ )
                {
                    m_childNodeStatus[i] = RunningStatus.Executing;
                    m_children[i].Transition ( input );
                }
            }
        }

        protected override RunningStatus DoTick ( object input, object output )
        {
            int execFinishedCount = 0;
            if ( m_children != null && m_children.Count > 0 )
            {
                ResizeStatus ( m_children.Count );
                for ( int i = 0; i < m_children.Count; i++ )
                {
                    Node node = m_children[i];
                    if ( m_finishCondition == ParallelFinishCondition.Or )
                    {
                        // In Or mode, the first child in list order to return anything but
                        // Executing ends the whole node. All statuses are reset and Finish is
                        // returned whatever that child reported, and children after it are not
                        // ticked in this call.
                        if ( m_childNodeStatus[i] == RunningStatus.Executing )
                        {
                            m_childNodeStatus[i] = node.Tick ( input, output );
                        }

                        if ( m_childNodeStatus[i] != RunningStatus.Executing )
                        {
                            for ( int j = 0; j < m_childNodeStatus.Count; j++ )
                            {
                                m_childNodeStatus[j] = RunningStatus.Executing;
                            }
                            return RunningStatus.Finish;
                        }
                    }
                    else if ( m_finishCondition == ParallelFinishCondition.And )
                    {
                        // In And mode, children that already stopped keep their status, are
                        // skipped and are counted as done. With three children, A stops on tick 1,
                        // so the count is 1 and Executing is returned. On tick 2, B and C stop
                        // while A is skipped but counted, so the count reaches 3, equal to Count,
                        // and statuses reset with Finish returned.
                        if ( m_childNodeStatus[i] == RunningStatus.Executing )
                        {
                            m_childNodeStatus[i] = node.Tick ( input, output );
                        }

                        if ( m_childNodeStatus[i] != RunningStatus.Executing )
                        {
                            execFinishedCount++;
                        }
                    }
                }

                if ( execFinishedCount == m_children.Count )
                {
                    for ( int i = 0; i < m_children.Count; i++ )
                    {
                        m_childNodeStatus[i] = RunningStatus.Executing;
                    }
                    return RunningStatus.Finish;
                }
                return RunningStatus.Executing;
            }

            // A parallel node with no children finishes at once.
            return RunningStatus.Finish;
        }

        protected NodeParallel SetFinishCondition ( ParallelFinishCondition cond )
        {
            m_finishCondition = cond;
            return this;
        }
    }

    /// <summary>
    /// 循环
    /// </summary>
    public class NodeLoop : Node
    {
        /// <summary>
        /// A loop count of InfiniteLoop repeats the child until it reports a status other than
        /// Finish or Executing, or until the loop is transitioned.
        /// </summary>
        public const int InfiniteLoop = -1;
        private int m_loopCount;
        private int m_curCount;

        public NodeLoop ( Precondition pred = null, string name = null, int loopCount = InfiniteLoop, params Node[] children )
            : base ( pred, name, children )
        {
            m_loopCount = loopCount;
            m_curCount = 0;
        }

        protected override bool DoEvaluate ( object input )
        {
            // The loop passes only while it has runs left and its single child at index 0 passes;
            // any further children are ignored. A loop count of 0 never passes.
            bool atMaxCount = m_loopCount == InfiniteLoop || m_curCount < m_loopCount;
            if ( !atMaxCount ) return false;

            if ( CheckIndex ( 0 ) )
            {
                Node node = m_children[0];
                if ( node.Evaluate ( input ) )
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Interrupts the child and restarts counting from zero.
        /// </summary>
        protected override void DoTransition ( object input )
        {
            if ( CheckIndex ( 0 ) )
            {
                Node n = m_children[0];
                n.Transition ( input );
            }
            m_curCount = 0;
        }

        protected override RunningStatus DoTick ( object input, object output )
        {
            RunningStatus status = RunningStatus.Finish;
            if ( CheckIndex ( 0 ) )
            {
                Node node = m_children[0];
                status = node.Tick ( input, output );
                // Each Finish of the child counts one run and is turned into Executing until the
                // target count is reached. With loopCount 3, the first and second finishes return
                // Executing. The third makes m_curCount 3, so Finish is passed up and the count
                // resets to 0.
                if ( status == RunningStatus.Finish )
                {
                    if ( m_loopCount != InfiniteLoop )
                    {
                        m_curCount++;
                        if ( m_curCount != m_loopCount )
                        {
                            status = RunningStatus.Executing;
                        }
                    }
                    else
                    {
                        status = RunningStatus.Executing;
                    }
                }
            }

            // Any result that ends the loop, whether the last Finish or another non-Executing
            // child status, resets the count so the next run starts from zero.
            if ( status != RunningStatus.Executing )
            {
                m_curCount = 0;
            }
            return status;
        }
    }
}
