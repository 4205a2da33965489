/*
 * These tests follow x values through Interpolator, ScriptEval and MapTwoArrays. Interpolator
 * makes evenly spaced x values. ScriptEval compiles a typed expression in x and evaluates it at
 * each one. MapTwoArrays pairs each x with its y by position. Further tests check each step alone,
 * including an expression that fails to compile.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.CodeAnalysis.Scripting;
using Xunit;

namespace Tests
{
    public class GraphTests
    {
        [Fact]
        public void SamplesEvaluatesAndPairsTheTypedFunctionAsGraphDoes()
        {
            // Three nodes over [0, 2] are spaced (2 - 0) / (3 - 1) = 1 apart, giving 0, 1, 2.
            List<double> xs = Tensors.Interpolator.Interpolate(new Tensors.Interpolator(0, 2, 3)).ToList();
            List<double> ys = RoslynEval.ScriptEval.Eval("Math.Sin(x) + x * x", "x", xs.ToArray()).ToList();
            var points = new List<Tuple<double, double>>();
            Functional.ActionMaps.MapTwoArrays<double, double>(xs, ys, (x, y) => points.Add(Tuple.Create(x, y)));
            Assert.Equal(new[] { Tuple.Create(0.0, Math.Sin(0)), Tuple.Create(1.0, Math.Sin(1) + 1), Tuple.Create(2.0, Math.Sin(2) + 4) }, points);
        }

        [Fact]
        public void AnInvalidExpressionThrowsCompilationErrorException()
        {
            // The unclosed call fails to compile before any value is evaluated.
            Assert.Throws<CompilationErrorException>(() => RoslynEval.ScriptEval.Eval("Math.Sin(", "x", new[] { 0.0 }));
        }

        [Fact]
        public void InterpolatorGivesEvenlySpacedNodesWithBothEnds()
        {
            // Five nodes over [-1, 1] are spaced 2 / 4 = 0.5 apart.
            Assert.Equal(new[] { -1, -0.5, 0, 0.5, 1 }, Tensors.Interpolator.Interpolate(new Tensors.Interpolator(-1, 1, 5)));
        }

        [Fact]
        public void MapTwoArraysCallsTheActionForEachPositionInOrder()
        {
            var calls = new List<string>();
            Functional.ActionMaps.MapTwoArrays<int, string>(new List<int> { 1, 2, 3 }, new List<string> { "a", "b", "c" }, (n, s) => calls.Add(n + s));
            Assert.Equal(new[] { "1a", "2b", "3c" }, calls);
        }
    }
}
