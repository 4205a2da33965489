using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.CodeAnalysis.CSharp.Scripting;
using Microsoft.CodeAnalysis.Scripting;

namespace RoslynEval
{
    /// <summary>
    /// Evaluates C# expressions typed by the user.
    /// </summary>
    public static class ScriptEval
    {
        /// <summary>
        /// Compiles expression once, as a function of the double variable named variable, and
        /// returns its value at each of values, in order. An invalid expression throws
        /// CompilationErrorException.
        /// </summary>
        public static IEnumerable<double> Eval(string expression, string variable, double[] values)
        {
            string code = "(Func<double, double>)((double " + variable + ") => " + expression + ")";
            Func<double, double> function = CSharpScript.EvaluateAsync<Func<double, double>>(code, ScriptOptions.Default.WithImports("System")).GetAwaiter().GetResult();
            return values.Select(function).ToList();
        }
    }
}
