using System;
using System.Linq.Expressions;
using System.Reflection;

namespace Nano.BasicTypes.Extensions
{
    public static class ExpressionExtensions
    {
        /// <summary>
        /// The member a lambda such as <c>() => instance.Property</c> reads; throws when the body
        /// is no member access.
        /// </summary>
        public static MemberInfo GetMemberInfo(this LambdaExpression expression)
        {
            Expression body = expression.Body;
            if (body is UnaryExpression unary && unary.NodeType == ExpressionType.Convert)
            {
                body = unary.Operand;
            }

            if (body is MemberExpression member)
            {
                return member.Member;
            }

            throw new ArgumentException($"'{expression}' does not access a member", nameof(expression));
        }
    }
}
