/*
 * Groups six emotion lexicons, each one a list of words. Util replaces each list with the lines
 * read from one text file per emotion. It then matches those words against a tokenized text,
 * either as read or stemmed.
 */
using System;
using System.Collections.Generic;

namespace SIS.Entidades {
    #region Main Class
    public class Sentimentos{

        #region Atributte
        /// <summary>
        /// Each sub-object and each of their lists starts out empty, so a Sentimentos that was
        /// never loaded has no null references and simply matches nothing.
        /// </summary>
        public Alegria Alegria { get; set; } = new Alegria();
        public Desgosto Desgosto { get; set; } = new Desgosto();
        public Medo Medo { get; set; } = new Medo();
        public Raiva Raiva { get; set; } = new Raiva();
        public Surpresa Surpresa { get; set; } = new Surpresa();
        public Tristeza Tristeza { get; set; } = new Tristeza();
        #endregion

    }
    #endregion

    #region Sub Class
    /// <summary>
    /// The six sub-classes share one shape: each wraps a single list of words that Util uses as
    /// that emotion's lexicon.
    /// </summary>
    public class Alegria{
        public List<String> Palavras { get; set; } = new List<string>();
    }

    public class Desgosto{
        public List<String> Palavras { get; set; } = new List<string>();
    }

    public class Medo{
        public List<String> Palavras { get; set; } = new List<string>();
    }

    public class Raiva{
        public List<String> Palavras { get; set; } = new List<string>();
    }

    public class Surpresa{
        public List<String> Palavras { get; set; } = new List<string>();
    }

    public class Tristeza{
        public List<String> Palavras { get; set; } = new List<string>();
    }
    #endregion

}
