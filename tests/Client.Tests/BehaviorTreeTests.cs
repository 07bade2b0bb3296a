/*
 * Runs small behavior trees frame by frame with a counting leaf, and checks the status of each
 * tick and how each leaf was exited. Run evaluates the root every frame and ticks it only when
 * evaluation passes, so a frame whose preconditions all fail adds no status. The expected lists
 * therefore count ticks, not frames.
 */
using System.Collections.Generic;
using BehaviorTree;
using Xunit;

namespace Client.Tests
{
    public class BehaviorTreeTests
    {
        /// <summary>A leaf that executes for a number of ticks (0: forever) and records how it exited.</summary>
        class Step : NodeTerminal
        {
            int m_ticks;
            int m_done;
            public List<RunningStatus> exits = new List<RunningStatus>();

            /// <summary>
            /// A tick count of 0 never finishes. DoEnter resets the count, so a leaf entered again,
            /// as under a loop, starts over.
            /// </summary>
            public Step(int ticks, Precondition pred = null) : base(pred) { m_ticks = ticks; }

            protected override void DoEnter(object input) { m_done = 0; }

            protected override RunningStatus DoExecute(object input, object output)
            {
                m_done++;
                return m_ticks != 0 && m_done >= m_ticks ? RunningStatus.Finish : RunningStatus.Executing;
            }

            protected override void DoExit(object input, RunningStatus exitId) { exits.Add(exitId); }
        }

        class AndParallel : NodeParallel
        {
            /// <summary>
            /// The plain NodeParallel keeps its default mode, which the last test shows finishing
            /// with the first child.
            /// </summary>
            public AndParallel(params Node[] children) : base(null, null, children) { SetFinishCondition(ParallelFinishCondition.And); }
        }

        static List<RunningStatus> Run(Node root, int frames)
        {
            List<RunningStatus> statuses = new List<RunningStatus>();
            for (int i = 0; i < frames; i++)
            {
                if (root.Evaluate(null))
                    statuses.Add(root.Tick(null, null));
            }
            return statuses;
        }

        [Fact]
        public void TreeOfSequenceSelectorParallelAndLoopTicksToFinish()
        {
            Node loop = new NodeLoop(null, "loop", 2, new Step(1));
            Node parallel = new NodeParallel(null, "parallel", new Step(2), new Step(0));
            Node root = new PrioritySelector(null, "root", new Sequence(null, "seq", loop, parallel));

            // Four ticks: two for the loop's two runs of the one-tick leaf, then two for the
            // parallel, which finishes with Step(2) although Step(0) never does.
            Assert.Equal(new[] { RunningStatus.Executing, RunningStatus.Executing, RunningStatus.Executing, RunningStatus.Finish }, Run(root, 4));
        }

        [Fact]
        public void PreconditionFailingMidRunInterruptsTheRunningLeaf()
        {
            bool firstOn = false, secondOn = true;
            Step first = new Step(1, new PreconditionAND(new TPrecondition(o => firstOn), new PreconditionTRUE()));
            Step second = new Step(0, new TPrecondition(o => secondOn));
            Node root = new NonePrioritySelector(null, "root", first, second);

            // Frame 1: first's precondition is false, so the selector starts second, which never
            // finishes on its own.
            Run(root, 1);
            firstOn = true;
            // first's precondition now holds, but the running second keeps going and first is not
            // entered.
            Assert.Equal(new[] { RunningStatus.Executing }, Run(root, 1));
            Assert.Empty(first.exits);

            secondOn = false;
            // With second's precondition false, second exits with ERROR_Transition, and in the
            // same frame first runs its one tick to Finish.
            Assert.Equal(new[] { RunningStatus.Finish }, Run(root, 1));
            Assert.Equal(new[] { RunningStatus.ERROR_Transition }, second.exits);
            Assert.Equal(new[] { RunningStatus.Finish }, first.exits);
        }

        [Fact]
        public void ParallelFinishesOnFirstChildInOrModeAndOnLastInAndMode()
        {
            // In Or mode the parallel is done when Step(2) finishes on frame 2; in And mode only
            // when Step(3) finishes on frame 3.
            Assert.Equal(new[] { RunningStatus.Executing, RunningStatus.Finish }, Run(new NodeParallel(null, null, new Step(2), new Step(3)), 2));
            Assert.Equal(new[] { RunningStatus.Executing, RunningStatus.Executing, RunningStatus.Finish }, Run(new AndParallel(new Step(2), new Step(3)), 3));
        }
    }
}
