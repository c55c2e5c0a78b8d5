/*
 * Compiles C# through CodeDom while making sure the application's own libraries are referenced.
 * Both constructors touch AssemblyResolver so its static setup runs before any compile, and
 * CreateCompiler hands back a wrapper around the base compiler. Each compile entry point of the
 * wrapper first adds any missing reference to the caller's CompilerParameters, then passes the
 * same arguments on to the wrapped compiler. The added references are built from the install
 * folder and from which modules are installed.
 */
using Microsoft.CSharp;
using System.CodeDom;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.IO;
using WK.Radar;

namespace RadarWebNetMVC
{
    /// <summary>
    /// Provedor de código C#.
    /// </summary>
    public class CustomCSharpCodeProvider : CSharpCodeProvider
    {
        public CustomCSharpCodeProvider() : base()
        {
            // Init has an empty body, but calling any static member forces AssemblyResolver's
            // static constructor to run first. That constructor reads the install path from the
            // registry, sets the native DLL directory and hooks AssemblyResolve.
            AssemblyResolver.Init();
        }

        public CustomCSharpCodeProvider(IDictionary<string, string> providerOptions) : base(providerOptions)
        {
            AssemblyResolver.Init();
        }

        [System.Obsolete("Callers should not use the ICodeCompiler interface and should instead use the methods directly on the CodeDomProvider class.")]
        public override ICodeCompiler CreateCompiler()
        {
            // The compiler from the base provider does the actual work; the wrapper only changes
            // the parameters it receives.
            return new CodeCompilerWrapper(base.CreateCompiler());
        }

        private sealed class CodeCompilerWrapper : ICodeCompiler
        {
            private readonly ICodeCompiler internalCompiler;

            public CodeCompilerWrapper(ICodeCompiler internalCompiler)
            {
                this.internalCompiler = internalCompiler;
            }

            /// <summary>
            /// This iterator is lazy, so the installed-module checks run each time it is enumerated
            /// and each compile sees the current install. With only Folha installed it yields four
            /// names: the two base libraries and the two Folha ones.
            /// </summary>
            private IEnumerable<string> GetNomesAssembliesAdicionais()
            {
                yield return "ELDETEC.Core.dll";
                yield return "ELDETEC.Radar.dll";

                if (RadarInstalacao.ModuloEstaInstalado(Modulo.Folha))
                {
                    yield return "ELDETEC.Radar.Folha.Objetos.dll";
                    yield return "ELDETEC.Radar.Folha.Biz.dll";
                }

                if (RadarInstalacao.ModuloEstaInstalado(Modulo.Ponto))
                {
                    yield return "ELDETEC.Radar.Ponto.Objetos.dll";
                    yield return "ELDETEC.Radar.Ponto.Biz.dll";
                }
            }

            /// <summary>
            /// This is a substring match, not an exact one, so any existing reference whose path
            /// contains the file name counts, e.g. "C:\x\ELDETEC.Radar.dll" matches
            /// "ELDETEC.Radar.dll".
            /// </summary>
            private static bool IsReferenceInParameters(CompilerParameters options, string assembly)
            {
                foreach (var @ref in options.ReferencedAssemblies)
                {
                    if (@ref.IndexOf(assembly, System.StringComparison.OrdinalIgnoreCase) >= 0)
                        return true;
                }

                return false;
            }

            private void AddMissingReferences(CompilerParameters options)
            {
                // Every name, including the Folha and Ponto ones, is joined to this one folder
                // rather than to a per-module folder.
                string pastaRadarInstalado = RadarInstalacao.GetDiretorioModulo(Modulo.EMP);

                foreach (var nomeAssembly in GetNomesAssembliesAdicionais())
                {
                    // Skipping names already present keeps repeated compiles that reuse one
                    // CompilerParameters from adding the same reference twice.
                    if (IsReferenceInParameters(options, nomeAssembly))
                        continue;

                    string caminhoAssembly = Path.Combine(pastaRadarInstalado, nomeAssembly);

                    options.ReferencedAssemblies.Add(caminhoAssembly);
                }
            }

            CompilerResults ICodeCompiler.CompileAssemblyFromDom(CompilerParameters options, CodeCompileUnit compilationUnit)
            {
                // The references are added to the caller's options object in place, so they remain
                // on it after the call returns.
                AddMissingReferences(options);
                return internalCompiler.CompileAssemblyFromDom(options, compilationUnit);
            }

            CompilerResults ICodeCompiler.CompileAssemblyFromDomBatch(CompilerParameters options, CodeCompileUnit[] compilationUnits)
            {
                AddMissingReferences(options);
                return internalCompiler.CompileAssemblyFromDomBatch(options, compilationUnits);
            }

            CompilerResults ICodeCompiler.CompileAssemblyFromFile(CompilerParameters options, string fileName)
            {
                AddMissingReferences(options);
                return internalCompiler.CompileAssemblyFromFile(options, fileName);
            }

            CompilerResults ICodeCompiler.CompileAssemblyFromFileBatch(CompilerParameters options, string[] fileNames)
            {
                AddMissingReferences(options);
                return internalCompiler.CompileAssemblyFromFileBatch(options, fileNames);
            }

            CompilerResults ICodeCompiler.CompileAssemblyFromSource(CompilerParameters options, string source)
            {
                AddMissingReferences(options);
                return internalCompiler.CompileAssemblyFromSource(options, source);
            }

            CompilerResults ICodeCompiler.CompileAssemblyFromSourceBatch(CompilerParameters options, string[] sources)
            {
                AddMissingReferences(options);
                return internalCompiler.CompileAssemblyFromSourceBatch(options, sources);
            }
        }
    }
}
