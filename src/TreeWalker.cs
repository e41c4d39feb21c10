/*
 * Lists a tree in pre-order: the root first, then each child's whole subtree, by recursing through
 * next for every node.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace IS.DaldeNia.Platform.Common
{
    public static class TreeWalker
    {
        public static IEnumerable<T> Walk<T>(this T root, Func<T, IEnumerable<T>> next)
        {
            var descendants = next(root).SelectMany(n => n.Walk(next));
            return new[] { root }.Concat(descendants);
        }
    }
}
