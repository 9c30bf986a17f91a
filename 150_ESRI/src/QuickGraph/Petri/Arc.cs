/*
 * Models a Petri net arc joining one place and one transition, in either direction. The
 * constructor picked by argument order sets IsInputArc: place first means an input arc, transition
 * first means an output arc. ToString prints the pair in that direction.
 */
using System; 
using QuickGraph;

namespace QuickGraph.Petri
{
    [Serializable]
    sealed class Arc<Token> : Edge<IPetriVertex>, IArc<Token>
    {
        private bool isInputArc;
        private IPlace<Token> place;
        private ITransition<Token> transition;
        /// <summary>
        /// Each arc starts with an identity expression; the setter accepts any value, including
        /// null, with no check.
        /// </summary>
        private IExpression<Token> annotation = new IdentityExpression<Token>();

        public Arc(IPlace<Token> place, ITransition<Token> transition)
            : base(place, transition)
        {
            this.place = place;
            this.transition = transition;
            this.isInputArc = true;
        }

        public Arc(ITransition<Token> transition, IPlace<Token> place)
            : base(place, transition)
        {
            this.place = place;
            this.transition = transition;
            this.isInputArc = false;
        }

        #region IArc<Token> Members

        public bool IsInputArc
        {
            get { return this.isInputArc; }
        }

        public IPlace<Token> Place
        {
            get { return this.place; }
        }

        public ITransition<Token> Transition
        {
            get { return this.transition; }
        }

        public IExpression<Token> Annotation
        {
            get { return this.annotation; }
            set { this.annotation = value; }
        }

        #endregion

        public override string ToString()
        {
            if (this.IsInputArc)
                return string.Format("{0} -> {1}", this.place, this.transition);
            else
                return string.Format("{0} -> {1}", this.transition, this.place);
        }
    }
}
