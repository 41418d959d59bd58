/*
 * Tests the functional helpers. With returns a rebuilt copy of a nested object with one value on a
 * property path replaced. The Result and Option transformers act on the values inside an
 * observable, and a retry operator decides by a predicate whether to try again.
 */
using System;
using System.Reactive.Linq;
using System.Reactive.Threading.Tasks;
using System.Threading.Tasks;
using RaltaTix.Functional;
using Xunit;

namespace StateCore.Tests
{
    public class Leaf
    {
        public Leaf(int value, string text) { Value = value; Text = text; }
        public int Value { get; }
        public string Text { get; }
    }

    public class Mid
    {
        public Mid(Leaf leaf, string name) { Leaf = leaf; Name = name; }
        public Leaf Leaf { get; }
        public string Name { get; }
    }

    /// <summary>
    /// Three levels with get-only properties set by constructors give With a path to rebuild; Tag
    /// is an Option, so a plain string converts to it implicitly.
    /// </summary>
    public class Root
    {
        public Root(Mid mid, Option<string> tag) { Mid = mid; Tag = tag; }
        public Mid Mid { get; }
        public Option<string> Tag { get; }
    }

    public class FunctionalTests
    {
        [Fact]
        public void WithRebuildsEachLevelOfAThreeLevelPath()
        {
            var root = new Root(new Mid(new Leaf(1, "t"), "m"), "x");
            var changed = root.With(i => i.Mid.Leaf.Value, 5);
            Assert.Equal((5, "t", "m", "x"), (changed.Mid.Leaf.Value, changed.Mid.Leaf.Text, changed.Mid.Name, changed.Tag.IfNone("")));
            // The source object keeps its old value: With builds new objects along the path.
            Assert.Equal(1, root.Mid.Leaf.Value);
            // The function overload computes from the current value: 5 + 1 gives 6.
            Assert.Equal(6, changed.With(i => i.Mid.Leaf.Value, i => i.Mid.Leaf.Value + 1).Mid.Leaf.Value);
            // With and no value leaves the property at null.
            Assert.Null(changed.With(i => i.Mid.Leaf.Text).Mid.Leaf.Text);
            Assert.Equal("y", root.With(i => i.Tag, "y").Tag.IfNone(""));
        }

        [Fact]
        public async Task ResultTransformersWorkOnSuccessAndPassTheError()
        {
            // Success runs MapT (2 * 2 = 4), and IfErrorT's fallback is not used.
            Assert.Equal(4, await Observable.Return(2).ToResult().MapT(i => i * 2).IfErrorT(e => -1));
            // An error skips MapT and reaches IfErrorT, which turns the exception's message "bad"
            // into the result.
            Assert.Equal("bad", await Observable.Throw<int>(new Exception("bad")).ToResult().MapT(i => i.ToString()).IfErrorT(e => e.Message));
            // BindT's function returns a failed Result, so the success turns into the error "no".
            Assert.Equal("no", await Observable.Return(new Result<int>(1)).BindT(i => new Result<string>(new Exception("no"))).IfErrorT(e => e.Message));
            // EmptyIfErrorT drops a failed value, so the stream completes with no elements.
            Assert.Empty(await Observable.Throw<int>(new Exception()).ToResult().EmptyIfErrorT().ToList());
        }

        [Fact]
        public async Task OptionTransformersWorkOnSomeAndNone()
        {
            Assert.Equal("ab", await Observable.Return<Option<string>>("a").MapT(i => i + "b").IfNoneT(() => "none"));
            // None skips MapT, so IfNoneT's fallback is returned.
            Assert.Equal("none", await Observable.Return(Option<string>.None).MapT(i => i + "b").IfNoneT(() => "none"));
        }

        [Fact]
        public async Task RetryWithBackoffStrategyRetriesOnlyWhatItMay()
        {
            var attempts = 0;
            // Defer runs the factory again on each subscription: attempts 1 and 2 throw, and
            // attempt 3 returns 3.
            var source = Observable.Defer(() => ++attempts < 3 ? Observable.Throw<int>(new Exception("fail")) : Observable.Return(attempts));
            Assert.Equal(3, await source.RetryWithBackoffStrategy(3, n => TimeSpan.Zero));
            attempts = 0;
            // A predicate that refuses every error stops the retrying, so there is one attempt and
            // the exception surfaces.
            await Assert.ThrowsAsync<Exception>(() => source.RetryWithBackoffStrategy(3, n => TimeSpan.Zero, e => false).ToTask());
            Assert.Equal(1, attempts);
        }
    }
}
