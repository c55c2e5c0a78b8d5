namespace RadarWebNetMVC.Colecoes
{
    /// <summary>
    /// Resposta JSON de sucesso: "success" com o resultado, como as demais respostas do portal
    /// ({ success = true }).
    /// </summary>
    public class SucessoJsonModel<T>
    {
        public SucessoJsonModel(T success)
        {
            this.success = success;
        }

        public T success { get; private set; }
    }

    /// <summary>Resposta JSON de sucesso que devolve também os dois valores pedidos (os ids do documento).</summary>
    public class SucessoJsonModel<T1, T2, T3> : SucessoJsonModel<T1>
    {
        public SucessoJsonModel(T1 success, T2 id1, T3 id2) : base(success)
        {
            this.id1 = id1;
            this.id2 = id2;
        }

        public T2 id1 { get; private set; }
        public T3 id2 { get; private set; }
    }

    /// <summary>Resposta JSON de falha: "success" e a mensagem para o usuário.</summary>
    public class FalhaJsonModel<T1, T2>
    {
        public FalhaJsonModel(T1 success, T2 message)
        {
            this.success = success;
            this.message = message;
        }

        public T1 success { get; private set; }
        public T2 message { get; private set; }
    }
}
