/*
 * Signals failed object-creation checks, and Assert throws one carrying msg whenever cond is
 * false.
 */
using System;

namespace Parts.Factory
{
    public class FactoryException : Exception 
    {
        public FactoryException(string msg) : base (msg){}
        public FactoryException(string msg, Exception inner) : base(msg, inner){}

        public static void Assert(bool cond, string msg){
            if(!cond) throw new FactoryException(msg);
        }
    }
}
