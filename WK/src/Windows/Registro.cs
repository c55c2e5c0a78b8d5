using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace WK.Windows.Forms
{
    /// <summary>
    /// Um registro em edição: o objeto como está na lista (Inicial) e a cópia que a tela altera
    /// (Editado). Editado nulo marca um registro excluído.
    /// </summary>
    public class Registro
    {
        public Registro(object inicial, object editado)
        {
            Inicial = inicial;
            Editado = editado;
        }

        public object Inicial { get; set; }
        public object Editado { get; set; }

        /// <summary>Cópia de um objeto: Clone quando ICloneable, senão cópia dos campos.</summary>
        public static object Copia(object obj)
        {
            if (obj == null) return null;
            if (obj is ICloneable c) return c.Clone();
            var mc = typeof(object).GetMethod("MemberwiseClone", BindingFlags.Instance | BindingFlags.NonPublic);
            return mc.Invoke(obj, null);
        }
    }

    public class RegistroCollection : List<Registro>
    {
        public RegistroCollection() { }
        public RegistroCollection(IEnumerable<Registro> registros) : base(registros) { }

        public object[] GetIniciais() => this.Select(r => r.Inicial).ToArray();
        public object[] GetEditados() => this.Select(r => r.Editado).ToArray();
    }

    public class RegistroEventArgs : EventArgs
    {
        public RegistroEventArgs(RegistroCollection registros, object tag = null)
        {
            Registros = registros;
            Tag = tag;
        }

        public RegistroCollection Registros { get; }
        public object Tag { get; }
    }

    public delegate void RegistroEventHandler(object sender, RegistroEventArgs e);

    /// <summary>Tipo dos registros que um editor cria na inclusão.</summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = true)]
    public sealed class RegistroTypeAttribute : Attribute
    {
        public RegistroTypeAttribute(Type tipo) { Tipo = tipo; }
        public Type Tipo { get; }
    }

    /// <summary>
    /// Editor de registros de uma tela: guarda os selecionados, passa-os à tela (MostraRegistros),
    /// lê a tela (RecuperaRegistros) e grava/exclui pelos eventos que a tela assina.
    /// </summary>
    public class RegistroEditor : Component
    {
        private Type registroType;

        public RegistroEditor()
        {
            var attr = GetType().GetCustomAttribute<RegistroTypeAttribute>(true);
            if (attr != null) registroType = attr.Tipo;
        }

        public Type RegistroType
        {
            get => registroType;
            set => registroType = value;
        }

        public virtual object DataSource => null;

        public RegistroCollection Selecionados { get; private set; } = new RegistroCollection();

        public bool EmInclusao { get; private set; }

        public event RegistroEventHandler MostraRegistros;
        public event RegistroEventHandler RecuperaRegistros;
        public event RegistroEventHandler GravaRegistros;
        public event RegistroEventHandler RegistrosGravados;
        public event RegistroEventHandler ExcluiRegistros;
        public event RegistroEventHandler RegistrosExcluidos;

        /// <summary>Depois de gravar ou excluir, com a lista do editor já atualizada (a grade a relê).</summary>
        internal event EventHandler ListaAlterada;

        /// <summary>Põe a tela em inclusão com um registro novo do tipo do editor.</summary>
        public virtual void OnInclusao()
        {
            if (registroType == null) return;
            var novo = Activator.CreateInstance(registroType);
            Selecionados = new RegistroCollection { new Registro(novo, Registro.Copia(novo)) };
            EmInclusao = true;
            Mostra();
        }

        public void EditaRegistros(params object[] registros)
        {
            EditaRegistros(registros, false);
        }

        /// <summary>Edita os registros dados; emInclusao diz se eles são de uma inclusão.</summary>
        public virtual void EditaRegistros(object[] registros, bool emInclusao)
        {
            if (registros == null || registros.Length == 0)
            {
                OnInclusao();
                return;
            }
            Selecionados = new RegistroCollection(registros.Select(r => new Registro(r, Registro.Copia(r))));
            EmInclusao = emInclusao;
            Mostra();
        }

        public void Mostra()
        {
            MostraRegistros?.Invoke(this, new RegistroEventArgs(Selecionados));
        }

        /// <summary>Lê a tela para os registros editados.</summary>
        public virtual void Recupera()
        {
            RecuperaRegistros?.Invoke(this, new RegistroEventArgs(Selecionados));
        }

        public bool Grava() => Grava(null);

        public virtual bool Grava(object tag)
        {
            var e = new RegistroEventArgs(new RegistroCollection(Selecionados), tag);
            GravaRegistros?.Invoke(this, e);
            RegistrosGravados?.Invoke(this, e);
            if (e.Registros.Count > 0)
                Selecionados = new RegistroCollection(e.Registros.Select(r => new Registro(r.Editado, Registro.Copia(r.Editado))));
            ListaAlterada?.Invoke(this, EventArgs.Empty);
            return true;
        }

        public virtual bool Exclui()
        {
            var e = new RegistroEventArgs(new RegistroCollection(Selecionados));
            ExcluiRegistros?.Invoke(this, e);
            RegistrosExcluidos?.Invoke(this, e);
            OnInclusao();
            ListaAlterada?.Invoke(this, EventArgs.Empty);
            return true;
        }
    }
}
