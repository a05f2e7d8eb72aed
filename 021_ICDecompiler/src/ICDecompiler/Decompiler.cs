using System;
using System.Collections.Generic;
using Mono.Cecil;
using Mono.Cecil.Cil;
using ICDecompiler.Ast;
using ICDecompiler.Idioms;
using InstructionCollection = Mono.Collections.Generic.Collection<Mono.Cecil.Cil.Instruction>;

namespace ICDecompiler
{
	/***
	 * This is comparable to a DFA (Deterministic Finite-state Automaton) Evaluator
	 * with stack-implementation added. The code is evaluated on one
	 * OpCode at a time and has no fixed step.
	 */

	public class Decompiler
	{
		#region Properties

		private const int LOOP_LIMIT = 100000;
		public int BranchCount { get; private set; }
		public bool HasLdToken { get; private set; }

		#endregion

		#region Instance state

		private readonly MetadataTokenContainer _MetadataTokenContainer = new MetadataTokenContainer();
		/// <summary>
		/// Output stack of statements and expressions; its remaining entries become the result
		/// block, in order.
		/// </summary>
		private readonly Stack<INode> _methodObjectsStack = new Stack<INode>();
		/// <summary>
		/// Models the IL evaluation stack; only values pushed with virtualStack true land here, so
		/// it can be shorter than the output stack.
		/// </summary>
		private readonly Stack<INode> _decompilerStack = new Stack<INode>();
		private readonly MethodDefinition _icMethod;

		public MetadataTokenContainer MetadataTokenContainer
		{
			get { return _MetadataTokenContainer; }
		}

		#endregion

		public Decompiler(MethodDefinition ic)
		{
			_icMethod = ic;
		}

		public BlockStatement Decompile()
		{
			_methodObjectsStack.Clear();
			_decompilerStack.Clear();
			HasLdToken = false;
			BranchCount = 0;



			// Decompile il-code
			int loopCounter = 0;  // Used to detect endless loops.
			int lastBranch = 0;
			int instrNr;
			InstructionCollection instructions = _icMethod.Body.Instructions;

			for (instrNr = 0; instrNr < instructions.Count; instrNr++)
			{

				// Counts only backward jumps: instrNr below the previous index means a branch went
				// back, so straight-line code never adds to the counter.
				if (lastBranch > instrNr) loopCounter++;
				lastBranch = instrNr;

				Instruction instruction = instructions[instrNr];
				OpCode opCode = instruction.OpCode;

				// NOTE: The maximum number of code lines for an InitializeComponent method
				// Should in our universe never reach this number. It is just here to make
				// sure we do not have problems in the decompiler.

				if (loopCounter > LOOP_LIMIT)
				throw new NotSupportedException("Reached the loop limit during code analyzes." +
				" ILCode: " + instruction.OpCode.Name + " at: " + instrNr);

				// Every handled case ends with continue; falling out of the switch means the
				// opcode is unsupported and reaches the throw below.
				switch (opCode.Code)
				{
					#region Skip
					// These opcodes are treated as no-ops: neither stack is changed.
					case Code.Nop:
					case Code.Ldind_I1:
					case Code.Ldind_U1:
					case Code.Ldind_U2:
					case Code.Ldind_I4:
					case Code.Ldind_R4:
					case Code.Ldobj:
					case Code.Isinst:
					case Code.Unbox:
					case Code.Box:
					case Code.Unbox_Any:
						continue;
						#endregion
						#region Begin
					case Code.Ldarg_0:
						Ldarg_0();
						continue;
					// Any argument other than this is modelled as a null literal, not as the
					// actual parameter.
					case Code.Ldarg_1:
					case Code.Ldarg_2:
					case Code.Ldarg_3:
					case Code.Ldarg:
						Ldarg_1();
						continue;
					case Code.Ldstr:
						Ldstr(instruction);
						continue;
					case Code.Call:
					case Code.Callvirt:
						Call(instruction);
						continue;
					case Code.Ldtoken:
						Ldtoken(instruction);
						continue;
					case Code.Newobj:
						NewObj(instruction);
						continue;
					case Code.Stfld:
						Stfld(instruction);
						continue;
					case Code.Stloc_0:
						AssignLocalVariable(0);
						continue;
					case Code.Stloc_1:
						AssignLocalVariable(1);
						continue;
					case Code.Stloc_2:
						AssignLocalVariable(2);
						continue;
					case Code.Stloc_3:
						AssignLocalVariable(3);
						continue;
					case Code.Stloc_S:
					case Code.Stloc:
						// Short and long forms carry the local as an operand instead of in the
						// opcode.
						AssignLocalVariable((instruction.Operand as VariableReference).Index);
						continue;
					case Code.Stobj:
						Stobj();
						continue;
					case Code.Ldloc_0:
						LoadLocalVariable(0);
						continue;
					case Code.Ldloc_1:
						LoadLocalVariable(1);
						continue;
					case Code.Ldloc_2:
						LoadLocalVariable(2);
						continue;
					case Code.Ldloc_3:
						LoadLocalVariable(3);
						continue;
					case Code.Ldloc_S:
						LoadLocalVariable((instruction.Operand as VariableReference).Index);
						continue;
					case Code.Ldloc:
						LoadLocalVariable((instruction.Operand as VariableReference).Index);
						continue;
					// The operand is cast to VariableDefinition here, while the ldloc forms use
					// VariableReference.
					case Code.Ldloca_S:
					case Code.Ldloca:
						Ldloca((instruction.Operand as VariableDefinition).Index);
						continue;
					case Code.Ldfld:
						Ldfld(instruction);
						continue;
					#endregion
					#region Literal
					case Code.Ldc_I4_0:
						Push(0, true); continue;
					case Code.Ldc_I4_1:
						Push(1, true); continue;
					case Code.Ldc_I4_2:
						Push(2, true); continue;
					case Code.Ldc_I4_3:
						Push(3, true); continue;
					case Code.Ldc_I4_4:
						Push(4, true); continue;
					case Code.Ldc_I4_5:
						Push(5, true); continue;
					case Code.Ldc_I4_6:
						Push(6, true); continue;
					case Code.Ldc_I4_7:
						Push(7, true); continue;
					case Code.Ldc_I4_8:
						Push(8, true); continue;
					case Code.Ldnull:
						PushNull(true); continue;
					case Code.Ldc_I4_M1:
						Push(-1, true); continue;
					case Code.Ldc_R4:
						Ldc_r4(instruction); continue;
					case Code.Ldc_I4:
						Ldc_i4(instruction); continue;
					case Code.Ldc_R8:
						Ldc_r8(instruction); continue;
					case Code.Ldc_I8:
						Ldc_i8(instruction); continue;
					case Code.Ldc_I4_S:
						Ldc_i4_s(instruction); continue;
						#endregion
						#region Casting
					case Code.Ldftn:
					case Code.Ldvirtftn:
						Ldftn(instruction); continue;
					case Code.Ldflda:
						Ldflda(instruction); continue;
					case Code.Ldelema:
						Ldelema(instruction); continue;
						#endregion
					case Code.Castclass:
						Castclass(instruction);
						continue;
					case Code.Ret:
						Ret();
						continue;
					case Code.Newarr:
						Newarr(instruction);
						continue;
					case Code.Stelem_I1:
						ArrayStore();
						continue;
					case Code.Stelem_I2:
						ArrayStore();
						continue;
					case Code.Stelem_I4:
						ArrayStore();
						continue;
					case Code.Stelem_I8:
						ArrayStore();
						continue;
					case Code.Stelem_R4:
						ArrayStore();
						continue;
					case Code.Stelem_R8:
						ArrayStore();
						continue;
					case Code.Stelem_Ref:
						ArrayStore();
						continue;
					case Code.Stelem_I:
						ArrayStore();
						continue;
					case Code.Pop:
						// When the tops differ in node type, the value being discarded is not the
						// latest output entry, and a call's result is discarded with the call kept:
						// a PopStatement is recorded and only the evaluation stack drops it;
						// otherwise both stacks drop their top.
						if (_methodObjectsStack.Count > 0)
						{
							if (_methodObjectsStack.Peek().NodeType != _decompilerStack.Peek().NodeType || _methodObjectsStack.Peek() is MethodCallExpression)
							{
								_methodObjectsStack.Push(new PopStatement());
								_decompilerStack.Pop();
							}
							else
							{
								Pop();
							}
						}
						continue;
					// The stored value is dropped the same way as for pop; no assignment is
					// recorded for these opcodes.
					case Code.Stsfld:
					case Code.Initobj:
						if (_methodObjectsStack.Count > 0)
						{
							if (_methodObjectsStack.Peek().NodeType != _decompilerStack.Peek().NodeType)
							{
								_methodObjectsStack.Push(new PopStatement());
								_decompilerStack.Pop();
							}
							else
							{
								Pop();
							}
						}
						continue;
					case Code.Ldsfld:
						Ldsfld(instruction);
						continue;
					#region Js
					// Branch always
					case Code.Br_S:
					case Code.Br:
						// DoBranch returns the target index minus one, so the loop's increment
						// lands exactly on the target.
						instrNr = DoBranch(instruction, instructions);
						continue;

					case Code.Leave_S:
						// Setting the index to Count ends the loop; code after the leave is never
						// evaluated.
						instrNr = instructions.Count;
						continue;

					// Branch true
					case Code.Brtrue_S:
						// The jump is taken only when ConditionalBranch decides so; otherwise
						// evaluation falls through to the next instruction.
						if (ConditionalBranch(instruction, true))
							instrNr = DoBranch(instruction, instructions);
						continue;

					case Code.Brtrue:
						if (ConditionalBranch(instruction, true))
							instrNr = DoBranch(instruction, instructions);
						continue;

					// Branch false
					case Code.Brfalse_S:
						if (ConditionalBranch(instruction, false))
							instrNr = DoBranch(instruction, instructions);
						continue;

					case Code.Brfalse:
						if (ConditionalBranch(instruction, false))
							instrNr = DoBranch(instruction, instructions);
						continue;

						#endregion
						#region Conversion
					case Code.Conv_I1:
					case Code.Conv_U1:
					case Code.Conv_I2:
					case Code.Conv_U2:
					case Code.Conv_I4:
					case Code.Conv_U4:
					case Code.Conv_I8:
					case Code.Conv_U8:
					case Code.Conv_R8:
					case Code.Conv_I:
					case Code.Conv_R_Un:
					case Code.Conv_Ovf_I1:
					case Code.Conv_Ovf_U1:
					case Code.Conv_Ovf_I2:
					case Code.Conv_Ovf_U2:
					case Code.Conv_Ovf_I4:
					case Code.Conv_Ovf_U4:
					case Code.Conv_Ovf_I8:
					case Code.Conv_Ovf_U8:
					case Code.Conv_Ovf_I:
					case Code.Conv_Ovf_U:
					case Code.Conv_Ovf_I1_Un:
					case Code.Conv_Ovf_U1_Un:
					case Code.Conv_Ovf_I2_Un:
					case Code.Conv_Ovf_U2_Un:
					case Code.Conv_Ovf_I4_Un:
					case Code.Conv_Ovf_U4_Un:
					case Code.Conv_Ovf_I8_Un:
					case Code.Conv_Ovf_U8_Un:
					case Code.Conv_Ovf_U_Un:
					case Code.Conv_U:
						Conversion(opCode.Code);
						continue;
					// Same handling as the block above: the top of each stack is wrapped in a
					// conversion.
					case Code.Conv_R4:
					case Code.Conv_Ovf_I_Un:
						Conversion(opCode.Code);
						continue;
						#endregion
						#region Binary operation
					case Code.Add:
					case Code.Sub:
					case Code.Mul:
					case Code.Div:
					case Code.Div_Un:
					case Code.And:
					case Code.Or:
					case Code.Xor:
					case Code.Add_Ovf:
					case Code.Add_Ovf_Un:
					case Code.Mul_Ovf:
					case Code.Mul_Ovf_Un:
					case Code.Sub_Ovf:
					case Code.Sub_Ovf_Un:
					case Code.Ceq:
						BinaryOperation(instruction);
						continue;
						#endregion
						#region Stack-specific instructions
					case Code.Dup:
						// The same node instance is pushed on both stacks. With an empty
						// evaluation stack the output stack's top is duplicated instead.
						if (_decompilerStack.Count != 0)
						{
							INode dsPeek = _decompilerStack.Peek();
							_methodObjectsStack.Push(dsPeek);
							_decompilerStack.Push(dsPeek);
						}
						else
						{
							INode dsPeek = _methodObjectsStack.Peek();
							_methodObjectsStack.Push(dsPeek);
							_decompilerStack.Push(dsPeek);
						}
						continue;
						#endregion
				}
				throw new NotSupportedException("Could not analyze InitializeComponent code. Unhandled ILCode: " + instruction.OpCode.Name + " at: " + instrNr);
			}

			#region Create result AST

			// Entries are popped from the top and inserted at index 0, so the block lists them in
			// the order they were pushed.
			BlockStatement bs = new BlockStatement();
			Expression exp;
			// Reverse the stack
			while (_methodObjectsStack.Count > 0)
			{
				exp = PopExpression(false, true);
				bs.Expressions.Insert(0, exp);
			}
			#endregion
			return bs;
		}

		#region Code processors
		/// <summary>
		/// Each stack's top is wrapped separately, so the two stacks keep distinct
		/// ConversionExpression objects.
		/// </summary>
		private void Conversion(Code code)
		{
			INode o = new ConversionExpression(code, _methodObjectsStack.Pop() as Expression);
			_methodObjectsStack.Push(o);
			o = new ConversionExpression(code, _decompilerStack.Pop() as Expression);
			_decompilerStack.Push(o);
		}

		/// <summary>
		/// Do a binary operation on the stack, like add, mul, div, etc.
		/// </summary>
		/// <param name="instr">Instruction to be evaluated should be a binary instruction</param>
		private void BinaryOperation(Instruction instr)
		{
			// The first Pop yields the top of the stack, i.e. the right-hand IL operand.
			Expression right = _methodObjectsStack.Pop() as Expression;
			INode INode = new BinaryOperationExpression(instr.OpCode.Code, instr.OpCode.Name,
				_methodObjectsStack.Pop() as Expression, right);
			_methodObjectsStack.Push(INode);
			right = _decompilerStack.Pop() as Expression;
			INode = new BinaryOperationExpression(instr.OpCode.Code, instr.OpCode.Name, 
				_decompilerStack.Pop() as Expression, right);
			_decompilerStack.Push(INode);

		}

		/// <summary>
		/// Perform a branch in the IL code by updating the "instruction pointer".
		/// </summary>
		/// <param name="instr">The instruction performing the branch.</param>
		/// <param name="instructions">The list of instructions.</param>
		/// <returns>The index of "instrNr" in the loop, so that the next
		/// iteration will evaluate the branching target.</returns>
		private int DoBranch(Instruction instr, InstructionCollection instructions)
		{
			// The search matches by offset, so the target must be an instruction of this same
			// collection; otherwise it throws.
			BranchCount++;

			int i;
			Instruction targetInstruction = instr.Operand as Instruction;
			for (i = 0; i < instructions.Count; i++)
			{
				if (instructions[i].Offset == targetInstruction.Offset)
					break;
			}

			if (i < instructions.Count)
				return i - 1;

			throw new NotSupportedException("Could not evaluate branching instruction " + instr.OpCode.Name);
		}

		/// <summary>
		/// Evaluate a conditional branch in the code. The condition is determined by
		/// the last literal on the stack.
		/// </summary>
		/// <param name="instr">The instruction to evaluate.</param>
		/// <param name="bval">Boolean to determine if branching on true or false cond.</param>
		/// <returns>true if branching, otherwise false.</returns>
		private bool ConditionalBranch(Instruction instr, bool bval)
		{
			BranchCount++;

			// We do not analyze conditions but just take a chance to make
			// sure we do not get to an endless loop buy branching conditions
			if (!(_decompilerStack.Peek() is LiteralExpression))
			{
				// The condition is consumed from both stacks whether or not the jump is taken.
				_decompilerStack.Pop();
				_methodObjectsStack.Pop();
				return bval;
			}

			_methodObjectsStack.Pop();
			LiteralExpression literal = _decompilerStack.Pop() as LiteralExpression;

			// If we are branching on a 'unset' literal, it has to be
			// a null-check and therefore it should be branching on false.
			if (!bval && literal.Value == null)
				return true;
			// Any non-zero integer literal counts as true; example: 5 with brtrue jumps, 0 with
			// brfalse jumps.
			bool val = ((int)(literal.Value) != 0);

			return (val == bval);
		}

		/// <summary>
		/// Load a double and push it onto the stack
		/// </summary>
		/// <param name="instr">Double to be pushed</param>
		/// <seealso cref="Ldc_i4"/>
		private void Ldc_r8(Instruction instr)
		{
			Push((double)instr.Operand, true);
		}
		private void Ldc_i8(Instruction instr)
		{
			Push((long)instr.Operand, true);
		}

		private void ArrayStore()
		{
			AssignExpression assign = new AssignExpression();
			// The stored value is popped first because stelem pushes array, index, value in that
			// order.
			assign.Value = PopExpression(true, true);
			// The array and index are folded into an indexer pushed on the output stack only, and
			// then popped again as the target.
			ArrayIndexer();
			// Pop the array index from the method stack
			assign.Target = PopExpression();
			Push(assign); // Only meant for the methodobject-stack
			// When the array is still on the evaluation stack after the store, the crawler runs
			// with true on the output stack so element stores can be folded in.
			if (_decompilerStack.Count > 0 && _decompilerStack.Peek().NodeType == NodeType.NewArrayExpression)
			{
				IdiomStackCrawler.Perform(_methodObjectsStack, this.MetadataTokenContainer, true);
			}
		}

		private void ArrayIndexer()
		{
			var indexer = new ArrayIndexExpression();
			// Only one index is supported because stelem takes a single index.
			indexer.Indices.Add(PopExpression(true, true));
			indexer.Array = PopExpression(true, true);
			Push(indexer);  // Only meant for the methodobject-stack
		}

		private void Newarr(Instruction instr)
		{
			TypeReference operand = instr.Operand as TypeReference;
			Expression size = PopExpression(true, true);
			NewArrayExpression expression = new NewArrayExpression(_MetadataTokenContainer, operand, size);
			Push(expression, true);
		}

		/// <summary>
		/// Load an int and push it onto the stack
		/// </summary>
		/// <param name="instr">Int to be pushed</param>
		/// <seealso cref="Ldc_i4"/>
		private void Ldc_i4(Instruction instr)
		{
			int i = (int)instr.Operand;
			Push(i, true);
		}

		/// <summary>
		/// Load a float and push it onto the stack
		/// </summary>
		/// <param name="instr">Float to be pushed</param>
		/// <seealso cref="Ldc_i4"/>
		private void Ldc_r4(Instruction instr)
		{
			float f = (float)instr.Operand;
			Push(f, true);
		}

		/// <summary>
		/// Load an integer in a short notation and push it onto the stack.
		/// The numeric operand is the sbyte val.
		/// </summary>
		/// <param name="instr">Int to be pushed</param>
		/// <seealso cref="Ldc_i4"/>
		private void Ldc_i4_s(Instruction instr)
		{
			sbyte val = (sbyte)instr.Operand;
			// The value is pushed as a boxed sbyte, not widened to int.
			Push(val, true);
		}

		/// <summary>
		/// Return value from current method. If we reach this
		/// point we should be done with initialization.
		/// </summary>
		private void Ret()
		{
		}

		/// <summary>
		/// Load a function pointer on the stack
		/// </summary>
		/// <param name="instr">MethodDefinition to be pushed</param>
		private void Ldftn(Instruction instr)
		{
			Push(new FunctionReferenceExpression(instr.Operand as MethodDefinition), true);
		}

		/// <summary>
		/// Load a string and push it onto the stack
		/// </summary>
		/// <param name="instr">String to be pushed</param>
		private void Ldstr(Instruction instr)
		{
			string str = instr.Operand as string;
			Push(str, true);
		}

		/// <summary>
		/// Load a field (Class member)
		/// </summary>
		/// <param name="instr">FieldReference to be pushed</param>
		private void Ldfld(Instruction instr)
		{
			FieldReference fieldReference = instr.Operand as FieldReference;
			// The owner object is consumed from both stacks; the field expression replaces it on
			// both.
			Expression fieldOwner = PopExpression(true, true);
			Push(new FieldReferenceExpression(_MetadataTokenContainer, fieldReference, fieldOwner), true);
		}

		/// <summary>
		/// Load a field address (Class member)
		/// </summary>
		/// <param name="instr">FieldReference to be pushed</param>
		private void Ldflda(Instruction instr)
		{
			Expression fieldOwner = PopExpression(true, true);
			Push(new LoadFieldAddressExpression(fieldOwner, _MetadataTokenContainer, instr.Operand as FieldReference), true);
		}

		/// <summary>
		/// Load an array element address (Array reference)
		/// </summary>
		/// <param name="instr">FieldReference to be pushed</param>
		private void Ldelema(Instruction instr)
		{
			// ldelema pushes array then index, so the index is on top and popped first.
			Expression index = PopExpression(true, true);
			Expression array = PopExpression(true, true);
			ExpressionList indices = new ExpressionList();
			indices.Add(index);
			Push(new ArrayIndexExpression(array, indices), true);
		}
		private void Stobj()
		{
			Expression value = PopExpression(true, true);
			Expression ptr = PopExpression(true, true);
			Push(new AssignExpression(ptr, value));
		}
		/// <summary>
		/// Load a local variable (from a given index in this method)
		/// </summary>
		/// <param name="i">Index of local variable to be pushed</param>
		/// <seealso cref="Stloc"/>
		private void LoadLocalVariable(int i)
		{
			VariableDefinition variable = _icMethod.Body.Variables[i];
			Push(new LocalVariableExpression(_MetadataTokenContainer, variable), true);
		}

		/// <summary>
		/// Load local variable address (from a given index in this method)
		/// </summary>
		/// <param name="i">Index of local variable.</param>
		/// <seealso cref="Stloc"/>
		private void Ldloca(int i)
		{
			VariableDefinition variable = _icMethod.Body.Variables[i];
			Push(new LocalVariableReferenceExpression(_MetadataTokenContainer, variable), true);
		}

		/// <summary>
		/// Assign a local variable (to a given index in this method)
		/// </summary>
		/// <param name="iLocal">Index of local variable to be assigned</param>
		/// <seealso cref="Ldloc"/>
		private void AssignLocalVariable(int iLocal)
		{
			VariableDefinition variable = _icMethod.Body.Variables[iLocal];
			LocalVariableExpression left = new LocalVariableExpression(_MetadataTokenContainer, variable);
			// The value is removed from both stacks, but the assignment goes to the output stack
			// only, since stloc leaves nothing on the IL stack.
			Expression value = PopExpression(true, true);
			Push(new AssignExpression(left, value));
		}

		/// <summary>
		/// Retrieve a typedefinition
		/// </summary>
		/// <param name="instr">The instruction</param>
		/// <seealso cref="Call"/>
		private void Ldtoken(Instruction instr)
		{
			// Set whenever any ldtoken is seen, even if the token later cannot be resolved.
			HasLdToken = true;

			TypeDefinition tokenTypeDef = null;
			// First check if the Type has allready been resolved
			if (instr.Operand is TypeDefinition)
				tokenTypeDef = instr.Operand as TypeDefinition;
			
			// Second resolve if it is a TypeReference
			try
			{//Try to resolve a TypeReference to TypeDefinition
				// A resolution failure is swallowed, leaving any earlier TypeDefinition or null in
				// place.
				if (instr.Operand is TypeReference)
				{
					tokenTypeDef = (instr.Operand as TypeReference).Resolve();
				}
			}
			catch
			{
				//Could not resolve.
			}

			// Check if the class-ptr is a field like 'class_1 = typeof(class2);'
			if (tokenTypeDef == null && instr.Operand is FieldDefinition)
			{
				// Field tokens produce a typeof based on the field.
				Push(new TypeOfExpression(this.MetadataTokenContainer, instr.Operand as FieldDefinition), true);
				return;
			}

			if (tokenTypeDef == null)
			{
				// Unresolved type references keep the raw reference so a typeof can still be built
				// by GetTypeFromHandle.
				Push(new UnresolvedTypeDefinitionExpression(instr.Operand as TypeReference), true);
				return;
			}


			Push(new TypeDefinitionExpression(tokenTypeDef), true);
		}

		/// <summary>
		/// Call another method
		/// </summary>
		/// <param name="instr">The instruction containing MethodReference </param>
		/// <seealso cref="IsStatic"/>
		/// <seealso cref="IsReturnVoid"/>
		/// <seealso cref="Ldtoken"/>
		private void Call(Instruction instr)
		{
			MethodReference method = instr.Operand as MethodReference;
			bool isCallingStaticMethod = IsStatic(method);
			bool isReturningVoidMethod = IsReturnVoid(method);
			int paramCount = method.Parameters.Count;
			ExpressionList parameters = new ExpressionList();
			int parameterIndex;

			// Build parameter list
			for (parameterIndex = paramCount - 1; parameterIndex >= 0; parameterIndex--)
			{
				// Arguments are popped last-first, so parameters[0] holds the last argument.
				parameters.Add(PopExpression(true, true));
			}
			// Get the object to call the method on.
			// If it is a static method, null, otherwise the top of the stack.
			Expression methodOwner = null;
			// For static calls, or if either stack is empty, the owner stays null.
			if (!isCallingStaticMethod && _decompilerStack.Count != 0 && _methodObjectsStack.Count != 0)
			{
				// Matching node types mean the owner is on top of both stacks; otherwise only the
				// evaluation stack gives it up and the output entry stays.
				if (_decompilerStack.Peek().NodeType == _methodObjectsStack.Peek().NodeType)
				{
					methodOwner = PopExpression(true, true);
				}
				else
				{
					//Peeking only one over the stack
					methodOwner = PopExpression(true, false);
				}
			}

			// Support for identifying of type of expressions
			if (method.Name == "GetTypeFromHandle")
			{
				// GetTypeFromHandle has one parameter, the token pushed by ldtoken, turned into a
				// typeof expression.
				if (parameters[0] as TypeDefinitionExpression != null)
				{
					Push(new TypeOfExpression(_MetadataTokenContainer, (parameters[0] as TypeDefinitionExpression).TypeDefinition), true);
					return;
				}
				if (parameters[0] as UnresolvedTypeDefinitionExpression != null)
				{
					Push(new TypeOfExpression(_MetadataTokenContainer, (parameters[0] as UnresolvedTypeDefinitionExpression).TypeDefinition), true);
					return;
				}
				// If the token is neither form, nothing is pushed and the handle is simply
				// consumed.
				return;
			}

			// Process IL lamda functions like SomeFunction() {f(); f(); f(); }.
			// Lamda functions are defined with Ldftn IL OpCode.
			foreach (Expression exp in parameters)
			{
				// A void call taking a delegate argument records nothing; the delegate value and
				// the call are both dropped.
				if (exp is FunctionReferenceExpression)
				{
					if (isReturningVoidMethod)
					{
						// Nothing to push on the method stack
						return;
					}                    
				}
			}

			#region Constructors
			if (methodOwner != null && methodOwner is LocalVariableReferenceExpression && method.Name.Equals(".ctor"))
			{
				// If we are a constructor we want to assign the creation of the object to the variable
				// its calling the constructor on. Normally the IL code for calling constructors is:
				// newobj X 
				// stloc.N
				// ldloc.N
				// ldstr "Something"
				// call X::.ctor (Something)
				LocalVariableReferenceExpression lvr = methodOwner as LocalVariableReferenceExpression;
					// The constructor is recorded as an assignment of a new object to the local
					// whose address was loaded; .ctor returns void, so nothing goes onto the
					// evaluation stack.
					Push(new AssignExpression(
						new LocalVariableExpression(lvr.LocalVarToken),
						new NewObjectExpression(this.MetadataTokenContainer, method, parameters)), !isReturningVoidMethod);
			}
			#endregion
			else
				#region Method
			{
				string methodName = (method as MethodReference).Name;

				// If the method is obfuscated and is a getter or setter
				// we rename the method so that it is identifiable.

				string memName;
				// Renaming only changes the displayed name; the MethodReference passed along is
				// unchanged.
				if ((memName = IsObfuscatedGetter(method)) != null)
					methodName = "get_" + memName;
				else if ((memName = IsObfuscatedSetter(method)) != null)
					methodName = "set_" + memName;
				// Void calls go to the output stack only; calls with a result are also pushed as
				// values.
				Push(new MethodCallExpression(this.MetadataTokenContainer, method, methodName, parameters, methodOwner), !isReturningVoidMethod);
			}
			#endregion
		}
		/// <summary>
		/// Returns the field name when a parameterless method, not already named get_, contains
		/// ldarg.0, ldfld, ret anywhere in its body; example: a method returning field x yields
		/// "x", shown as get_x.
		/// </summary>
		private string IsObfuscatedGetter(MethodReference method)
		{
			if (method.Name.StartsWith("get_") || method.Parameters.Count > 0)
			{
				return null;
			}

			//Needs to be resolved - in other case it is not possible to get access to method code
			MethodDefinition methodDef = null;
			try
			{
				methodDef = method.Resolve();
			}
			catch { }  //resolvment problems - cannot be resolved - then returned null
			
			if ((methodDef == null) || (methodDef.Body == null))
			{
				return null;
			}

			//Retrieve body of a method - which contains simple IL instructions
			InstructionCollection instructions = methodDef.Body.Instructions;
			// The bound Count - 2 keeps i + 2 inside the collection; bodies with fewer than three
			// instructions never match.
			for (int i = 0; i < (instructions.Count - 2); i++)
			{
				OpCode oc = instructions[i].OpCode;
				if (oc.Code == Code.Ldarg_0)
				{
					oc = instructions[i + 1].OpCode;
					if (oc.Code == Code.Ldfld)
					{
						oc = instructions[i + 2].OpCode;
						if (oc.Code == Code.Ret)
						{  
							FieldReference field = instructions[i + 1].Operand as FieldReference;
							if (field == null)
								return null;
							return field.Name;
						}
					}
				}
			}
			return null;
		}

		/// <summary>
		/// Returns the field name for a one-parameter method, not already named set_, whose body
		/// contains ldarg.0, ldarg.1, stfld.
		/// </summary>
		private string IsObfuscatedSetter(MethodReference method)
		{
			//should not start with set_ and should have exactly one param
			if (method.Name.StartsWith("set_") || method.Parameters.Count != 1)
			{
				return null;
			}

			//Needs to be resolved - in other case it is not possible to get access to method code
			MethodDefinition methodDef = null;
			try
			{
				methodDef = method.Resolve();
			}
			catch { }  //resolvment problems - cannot be resolved - then returned null

			if ((methodDef == null) || (methodDef.Body == null))
			{
				return null;
			}

			//Retrieve body of a method - which contains simple IL instructions
			InstructionCollection instructions = methodDef.Body.Instructions;
			for (int i = 0; i < (instructions.Count - 2); i++)
			{
				OpCode oc = instructions[i].OpCode;
				if (oc.Code == Code.Ldarg_0)
				{
					oc = instructions[i + 1].OpCode;
					if (oc.Code == Code.Ldarg_1)
					{
						oc = instructions[i + 2].OpCode;
						if (oc.Code == Code.Stfld)
						{
							// The field comes from the stfld at i + 2, not from the loads before
							// it.
							FieldReference field = instructions[i + 2].Operand as FieldReference;
							if (field == null)
								return null;
							return field.Name;
						}
					}
				}
			}
			return null;
		}


		/// <summary>
		/// Store in a field (Class member)
		/// </summary>
		/// <param name="instr">FieldReference to be pushed</param>
		private void Stfld(Instruction instr)
		{
			// Only a FieldDefinition operand gives an assignment; with any other operand both
			// values are still popped and nothing is recorded.
			FieldDefinition field = instr.Operand as FieldDefinition;
			Expression value = PopExpression(true, true);
			Expression fieldOwner = PopExpression(true, true);

			if (field != null)
				Push(new AssignExpression(new FieldReferenceExpression(_MetadataTokenContainer, field, fieldOwner), value));
		}

		/// <summary>
		/// Load this (reference to the "current" object) on the stack.
		/// </summary>
		private void Ldarg_0()
		{
			Push(new ThisReferenceExpression(), true);
		}

		/// <summary>
		/// Load first argument on the stack. This only supports load of null.
		/// </summary>
		private void Ldarg_1()
		{
			Push(new LiteralExpression(null), true);
		}

		/// <summary>
		/// Create an instance of a class
		/// </summary>
		/// <param name="instr">The instruction containing MethodReference</param>
		private void NewObj(Instruction instr)
		{
			FunctionReferenceExpression function = null;
			MethodReference method = instr.Operand as MethodReference;
			int paramCount = method.Parameters.Count;

			ExpressionList parameters = new ExpressionList();
			// Arguments are popped last-first, as in Call, so the list is in reverse argument
			// order.
			for (int parameterIndex = paramCount-1; parameterIndex >=0; parameterIndex--)
			{
				Expression exp = PopExpression(true, true);
				if (exp is FunctionReferenceExpression)
					function = (FunctionReferenceExpression)exp;
				parameters.Add(exp);
			}

			// A constructor receiving a function pointer is replaced by that function reference
			// itself, not by a new object.
			if (function != null)
				Push(function, true);
			else
				Push(new NewObjectExpression(_MetadataTokenContainer, method, parameters), true);
		}

		private void Castclass(Instruction instr) 
		{
		}

		#endregion

		#region Helpers
		private bool IsStatic(MethodReference methodRef)
		{
			return !methodRef.HasThis;
		}

		private bool IsReturnVoid(MethodReference methodRef)
		{
			// Compared by full type name, so only System.Void counts as void.
			return methodRef.ReturnType.FullName == "System.Void";
		}

		private void PushNull(bool virtualStack = false)
		{
			_methodObjectsStack.Push(new LiteralExpression(null));
			if (virtualStack) _decompilerStack.Push(new LiteralExpression(null));
		}

		private void Push(object literal, bool virtualStack = false)
		{
			_methodObjectsStack.Push(new LiteralExpression(literal));
			if (virtualStack) _decompilerStack.Push(new LiteralExpression(literal));
		}
		/// <summary>
		/// The idiom crawler runs on the output stack after every node push and before the
		/// evaluation-stack push.
		/// </summary>
		private void Push(INode node, bool virtualStack = false)
		{
			_methodObjectsStack.Push(node);
			IdiomStackCrawler.Perform(_methodObjectsStack, this.MetadataTokenContainer, false);
			if (virtualStack) _decompilerStack.Push(node);
		}

		/// <summary>
		/// The virtualStack argument is not used: both stacks always lose their top, and the output
		/// stack's entry is returned.
		/// </summary>
		private INode Pop(bool virtualStack = false)
		{
			_decompilerStack.Pop();
			return _methodObjectsStack.Pop();
		}
		/// <summary>
		/// Defaults pop the output stack only; (true, true) pops both and returns the output entry;
		/// (true, false) pops and returns the evaluation entry only.
		/// </summary>
		private Expression PopExpression(bool virtualStack = false, bool methodStack = true)
		{
			if (virtualStack)
			{
				if (!methodStack)
					return _decompilerStack.Pop() as Expression;
				_decompilerStack.Pop();
			}
			return _methodObjectsStack.Pop() as Expression;
		}

		/// <summary>
		/// Load a static field. Model the field on a literal.
		/// </summary>
		/// <param name="instr">FieldReference to be pushed</param>
		private void Ldsfld(Instruction instr)
		{
			FieldReference fieldRef = instr.Operand as FieldReference;
			// Static fields have no owner expression, so null is passed as owner.
			Push(new FieldReferenceExpression(_MetadataTokenContainer, fieldRef, null), true);
		}

		#endregion
	}
}
